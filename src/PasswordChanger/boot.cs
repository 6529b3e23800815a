using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MySql.Data.MySqlClient;
using System.Security.Cryptography;


public sealed partial class MainForm : System.Windows.Forms.Form
{

	private System.ComponentModel.IContainer components;
	private Panel mainPanel;
	private StatusStrip mainStatus;
	private TabControl tabControl;
	private TabPage pguMain;
	private global::System.Windows.Forms.TabPage tabSetting;
	private GroupBox grpUser;
	internal global::System.Windows.Forms.TextBox txtUserID;

	private global::System.Windows.Forms.Label lblUserID;

	private global::System.Windows.Forms.Button cmdUseAdmin;

	private global::System.Windows.Forms.TextBox txtPassword;

	private global::System.Windows.Forms.Label lblPassword;

	private global::System.Windows.Forms.Button cmdConnect;

	private global::System.Windows.Forms.TextBox txtHost;

	private global::System.Windows.Forms.Label lblHost;

	private global::System.Windows.Forms.TextBox txtPort;

	private global::System.Windows.Forms.Label lblPort;

	private global::System.Windows.Forms.Button cmdSaveSetting;

	private global::System.Windows.Forms.Button cmdClear;

	private global::System.Windows.Forms.TabPage pguAbout;

	private global::System.Windows.Forms.GroupBox grpAbout;

	private global::System.Windows.Forms.Button cmdCredits;

	internal global::System.Windows.Forms.Label TitleLabel;

	internal global::System.Windows.Forms.TextBox TitleTextBox;

	internal global::System.Windows.Forms.Label DescriptionLabel;

	internal global::System.Windows.Forms.Label UrlLabel;

	internal global::System.Windows.Forms.TextBox UrlTextBox;

	internal global::System.Windows.Forms.Label NotesLabel;

	internal global::System.Windows.Forms.TextBox NotesTextBox;

	internal global::System.Windows.Forms.TextBox KeyTextBox;

	internal global::System.Windows.Forms.Label KeyLabel;

	internal global::System.Windows.Forms.TextBox ValueTextBox;

	private global::System.Windows.Forms.ToolStripStatusLabel statusText;

	internal global::System.Windows.Forms.Label InfoLabel;

	internal global::System.Windows.Forms.LinkLabel HomeLink;

	internal global::System.Windows.Forms.Label SupportLabel;

	internal global::System.Windows.Forms.LinkLabel DocsLink;

	internal global::System.Windows.Forms.Label LicenseLabel;

	private global::System.Windows.Forms.PictureBox picDeveloper;

	private global::System.Windows.Forms.PictureBox picProdev;

	private global::System.Windows.Forms.PictureBox picBuilder;

	private global::System.Windows.Forms.PictureBox picLicenseTo;

	private global::System.Windows.Forms.Label lblLinkCurrentIP;

	private global::System.Windows.Forms.PictureBox picHeader;

	private GroupBox gbChange;

	private TextBox txtNewPassword;

	private Button cmdChange;

	private Label lblNewPassword;

	private PictureBox picCurrentIP;

	public MainForm()
	{
		InitializeComponent();
	}



	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
public sealed partial class ListViewForm : System.Windows.Forms.Form
{

	private MainForm parentForm;

	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.Label lblSelect;

	private System.Windows.Forms.TextBox txtSelect;

	private System.Windows.Forms.ListView lstSelectAdmin;
	private System.Windows.Forms.ColumnHeader colUser;

	private System.Windows.Forms.ColumnHeader colHost;

	private System.Windows.Forms.ColumnHeader colPrivileges;

	private System.Windows.Forms.Button cmdPilih;

	private System.Windows.Forms.Button cmdBatal;

	private System.Windows.Forms.Label lblInfo;

	public ListViewForm(MainForm parentform)
	{
		parentForm = parentform;
		InitializeComponent();
	}



	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
}
internal sealed class ProgramHost {

	public ProgramHost()
	{
	}

	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.Run(new MainForm());
	}
}
internal sealed partial class AppPaths
{

	public AppPaths()
	{
	}
	public static readonly string ExecutableDirectory = System.AppDomain.CurrentDomain.BaseDirectory;

	public sealed class PrimaryStrings
	{

		public PrimaryStrings()
		{
		}
		public static string Title = StringDecoder.DecodeString(1613993781);

		public static string Version = StringDecoder.DecodeString(1613993750);

		public static string Description = StringDecoder.DecodeString(1613993740);
	}

	public sealed class HeaderStrings
	{

		public HeaderStrings()
		{
		}
		public static string HeaderText = StringDecoder.DecodeString(1613993718);

		public static string FooterText = StringDecoder.DecodeString(1613993662);
	}

	public sealed class SettingValues
	{

		public SettingValues()
		{
		}
		public static string Host = StringDecoder.DecodeString(1613993602);

		public static string Port = StringDecoder.DecodeString(1613993586);

		public static string UserID = StringDecoder.DecodeString(1613992525);

		public static string Database = StringDecoder.DecodeString(1613993577);

		public static string Password = StringDecoder.DecodeString(1613993564);
	}

	public sealed class AppConfigHolder
	{
		public static AppPaths.AppConfig ConfigCache;

		public AppConfigHolder()
		{
		}
		public static readonly String ModuleDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
	}
}

internal sealed partial class EntryCollection
{

	private readonly List<ValueEntry> m_List;

	private readonly ASCIIEncoding m_ASCIIEncode;

	private byte[] m_BinObj;

	public EntryCollection()
	{
		m_List = new List<ValueEntry>();
		m_ASCIIEncode = new ASCIIEncoding();
		m_BinObj = ((byte[])(System.Array.CreateInstance(System.Type.GetType(StringDecoder.DecodeString(1613993454)), 0)));
	}
	private sealed partial class ValueEntry
	{



		private object m_ByteObj;

		private readonly string m_Identifier = string.Empty;

		private readonly ObjType m_ObjTipe = ObjType.Reference;

		// type object

		private readonly string m_ObjLocation = string.Empty;

		public ValueEntry(string FieldName, object ByteObject)
		{
			m_Identifier = FieldName;
			setValueObj(ByteObject);
		}

		/// <summary>
		/// Konstruktor untuk member buka tutup
		/// </summary>
		public ValueEntry(string FieldName, object ByteObject, string ObjectLocation)
		{
			m_Identifier = FieldName;
			setValueObj(ByteObject);
			m_ObjTipe = ObjType.ClosedByte;
			m_ObjLocation = ObjectLocation;
		}
	}
}


[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources2()
    {
    }

    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if ((Resources2.resourceMan == null))
        {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringDecoder.DecodeString(1613990909), typeof(Resources2).Assembly);
            Resources2.resourceMan = temp;
        }
        return Resources2.resourceMan;
    }

    internal static global::System.Globalization.CultureInfo GetResourceCulture()
    {
        return Resources2.resourceCulture;
    }

    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value)
    {
        Resources2.resourceCulture = value;
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetLogoBitmap()
    {
        object obj = Resources2.GetResourceManager().GetObject(StringDecoder.DecodeString(1613990854), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetIconBitmap()
    {
        object obj = Resources2.GetResourceManager().GetObject(StringDecoder.DecodeString(1613990828), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBannerBitmap()
    {
        object obj = Resources2.GetResourceManager().GetObject(StringDecoder.DecodeString(1613990810), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetWarningBitmap()
    {
        object obj = Resources2.GetResourceManager().GetObject(StringDecoder.DecodeString(1613990785), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetErrorBitmap()
    {
        object obj = Resources2.GetResourceManager().GetObject(StringDecoder.DecodeString(1613990773), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetInfoBitmap()
    {
        object obj = Resources2.GetResourceManager().GetObject(StringDecoder.DecodeString(1613990751), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}

internal sealed class SettingsFile
{

	public static void LoadSettings()
	{
		string PathFile = System.IO.Path.Combine(AppPaths.ExecutableDirectory, StringDecoder.DecodeString(1613990721));

		if (!System.IO.File.Exists(PathFile))
		{
			throw new Exception(StringDecoder.DecodeString(1613990702));
		}

		System.IO.StreamReader sr = new System.IO.StreamReader(PathFile);
		while (sr.Peek() >= 0)
		{
			string ListData = sr.ReadLine().Trim();
			if (ListData.Length == 0 || ListData.Substring(0, 1) == StringDecoder.DecodeString(1613990655) || ListData.IndexOf(StringDecoder.DecodeString(1613990647)) < 0)
			{
				continue;
			}
			var splitArray = ListData.Split(new char[] { '=' }, 2);
			if (splitArray.Length == 2)
			{
				string SettingString = splitArray[0].Trim().ToUpper();
				string SettingValue = splitArray[1].Trim();


				if (SettingString.Equals(StringDecoder.DecodeString(1613990639)))
				{
					AppPaths.SettingValues.Host = SettingValue;
				}
				else if (SettingString.Equals(StringDecoder.DecodeString(1613990622)))
				{
					AppPaths.SettingValues.Port = SettingValue;
				}
				else if (SettingString.Equals(StringDecoder.DecodeString(1613990611)))
				{
					AppPaths.SettingValues.UserID = SettingValue;
				}
				else if (SettingString.Equals(StringDecoder.DecodeString(1613990596)))
				{
					AppPaths.SettingValues.Database = SettingValue;
				}
				else if (SettingString.Equals(StringDecoder.DecodeString(1613990585)))
				{
					AppPaths.SettingValues.Password = CryptoHelper.DecryptString(SettingValue);
				}
			}
		}

		sr.Close();
	}

	public static void SaveSettings()
	{
		string PathFile = System.IO.Path.Combine(AppPaths.ExecutableDirectory, StringDecoder.DecodeString(1613990721));
		System.IO.StreamWriter sw = new System.IO.StreamWriter(PathFile, false);

		sw.WriteLine(StringDecoder.DecodeString(1613990566));

		sw.WriteLine(StringDecoder.DecodeString(1613990507));
		sw.WriteLine(StringDecoder.DecodeString(1613990566));
		sw.WriteLine(string.Empty);

		sw.WriteLine(StringDecoder.DecodeString(1613990444));

		sw.WriteLine(StringDecoder.DecodeString(1613990392) + AppPaths.SettingValues.Host);
		sw.WriteLine(StringDecoder.DecodeString(1613990374) + AppPaths.SettingValues.Port);

		sw.WriteLine(StringDecoder.DecodeString(1613990358) + AppPaths.SettingValues.UserID);
		sw.WriteLine(StringDecoder.DecodeString(1613990342) + AppPaths.SettingValues.Database);

		sw.WriteLine(StringDecoder.DecodeString(1613990326) + CryptoHelper.EncryptString(AppPaths.SettingValues.Password));
		sw.WriteLine(string.Empty);
		sw.Close();
	}
}


internal sealed class CryptoHelper
{

	public CryptoHelper()
	{
	}


	private static string passphrase = StringDecoder.DecodeString(1613990306);

	/// <summary>
	/// Encrypt dari byte[] ke byte[]
	/// </summary>
	/// <param name="plain">byte[]</param>
	/// <param name="key">byte[]</param>
	/// <param name="iv">byte[]</param>
	/// <returns>Encrypted byte[]</returns>
	public static byte[] EncryptBytesWithKey(byte[] plain, byte[] key, byte[] iv)
	{
		MemoryStream ms = new MemoryStream();

		Rijndael rijndael = Rijndael.Create();
		rijndael.Key = key;
		rijndael.IV = iv;

		CryptoStream encStream = new CryptoStream(ms, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
		encStream.Write(plain, 0, plain.Length);
		encStream.Close();

		return ms.ToArray();
	}

	/// <summary>
	/// Encrypt dari string ke string
	/// </summary>
	/// <param name="plainString">String</param>
	/// <returns>Encrypted String</returns>
	public static string EncryptString(string plainString)
	{
		byte[] plain = Encoding.Unicode.GetBytes(plainString);

		PasswordDeriveBytes pwd = new PasswordDeriveBytes(passphrase, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });

		byte[] encrypted = EncryptBytesWithKey(plain, pwd.GetBytes(256 / 8), pwd.GetBytes(128 / 8));
		return Convert.ToBase64String(encrypted);
	}

	/// <summary>
	/// Encrypt dari file ke file
	/// </summary>
	/// <param name="sourcefile">File Sumber</param>
	/// <param name="destinationfile">File Tujuan</param>
	public static void EncryptFile(string sourcefile, string destinationfile)
	{
		FileStream input = new FileStream(sourcefile, FileMode.Open, FileAccess.Read);
		FileStream output = new FileStream(destinationfile, FileMode.Create, FileAccess.Write);

		PasswordDeriveBytes pwd = new PasswordDeriveBytes(passphrase, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });

		Rijndael rijndael = Rijndael.Create();
		rijndael.Key = pwd.GetBytes(256 / 8);
		rijndael.IV = pwd.GetBytes(128 / 8);

		CryptoStream encStream = new CryptoStream(output, rijndael.CreateEncryptor(), CryptoStreamMode.Write);

		int bufferLen = 4096;
		byte[] buffer = new byte[bufferLen];
		int bytesRead = 0;

		do
		{
			bytesRead = input.Read(buffer, 0, bufferLen);
			encStream.Write(buffer, 0, bytesRead);

		} while (bytesRead != 0);

		encStream.Close();
		input.Close();
	}

	/// <summary>
	/// Decrypt dari byte[] ke byte[]
	/// </summary>
	/// <param name="encrypted">byte[]</param>
	/// <param name="key">byte[]</param>
	/// <param name="iv">byte[]</param>
	/// <returns>Decrypted byte[]</returns>
	public static byte[] DecryptBytesWithKey(byte[] encrypted, byte[] key, byte[] iv)
	{
		MemoryStream ms = new MemoryStream();

		Rijndael rijndael = Rijndael.Create();
		rijndael.Key = key;
		rijndael.IV = iv;

		CryptoStream decStream = new CryptoStream(ms, rijndael.CreateDecryptor(), CryptoStreamMode.Write);
		decStream.Write(encrypted, 0, encrypted.Length);
		decStream.Close();

		return ms.ToArray();
	}

	/// <summary>
	/// Decrypt dari string ke string
	/// </summary>
	/// <param name="encryptedString">String</param>
	/// <returns>Decrypted String</returns>
	public static string DecryptString(string encryptedString)
	{
		byte[] encrypted = Convert.FromBase64String(encryptedString);

		PasswordDeriveBytes pwd = new PasswordDeriveBytes(passphrase, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });

		byte[] plain = DecryptBytesWithKey(encrypted, pwd.GetBytes(256 / 8), pwd.GetBytes(128 / 8));
		return Encoding.Unicode.GetString(plain);
	}

	/// <summary>
	/// Decrypt Strong 256 dari byte[] ke byte[]
	/// </summary>
	/// <param name="encrypted">byte[]</param>
	/// <returns>Decrypted byte[]</returns>
	public static byte[] DecryptBytes(byte[] encrypted)
	{
		PasswordDeriveBytes pwd = new PasswordDeriveBytes(passphrase, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
		return DecryptBytesWithKey(encrypted, pwd.GetBytes(256 / 8), pwd.GetBytes(128 / 8));
	}

	/// <summary>
	/// Decrypt dari file ke file
	/// </summary>
	/// <param name="sourcefile">File Sumber</param>
	/// <param name="destinationfile">File Tujuan</param>
	public static void DecryptFile(string sourcefile, string destinationfile)
	{
		FileStream input = new FileStream(sourcefile, FileMode.Open, FileAccess.Read);
		FileStream output = new FileStream(destinationfile, FileMode.Create, FileAccess.Write);

		PasswordDeriveBytes pwd = new PasswordDeriveBytes(passphrase, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });

		Rijndael rijndael = Rijndael.Create();
		rijndael.Key = pwd.GetBytes(256 / 8);
		rijndael.IV = pwd.GetBytes(128 / 8);

		CryptoStream decStream = new CryptoStream(output, rijndael.CreateDecryptor(), CryptoStreamMode.Write);

		int bufferLen = 4096;
		byte[] buffer = new byte[bufferLen];
		int bytesRead = 0;

		do
		{
			bytesRead = input.Read(buffer, 0, bufferLen);
			decStream.Write(buffer, 0, bytesRead);

		} while (bytesRead != 0);

		decStream.Close();
		input.Close();
	}

}

internal static class Scrambler
{
	public static byte[] Scramble(byte[] keyBytes, byte[] Output)
	{
		byte key1 = keyBytes[1];
		int   OutLen = Output.Length;
		byte key = (byte)(OutLen + 0x0B ^ key1 + 7);
		uint key2 = (uint)(keyBytes[0] | (keyBytes[2] << 8)) + ((uint)key << 3);
		ushort key3 = 0;

		for (int i = 0; i < OutLen; ++i)
		{
			if ((i & 1) == 0)
			{
				key2 = key2 * 0x343FDu + 0x269EC3u;
				key3 = (ushort)(key2 >> 16);
			}
			byte val = (byte)key3;
			key3 >>= 8;
			byte v = Output[i];
			Output[i] = (byte)(v ^ key1 ^ (key + 3) ^ val);
			key = v;
		}
		return Output;
	}
}

internal static partial class StringDecoder
{

	private static BinaryStreamReader m_Reader;

	private static int m_DataStart;

	private static Status m_Status;

	private static byte[] m_KeyBytes;

	private static short m_KeyLength;

	private static int m_EntryCount;

	private static int m_StringCount;

	private static byte[] m_IdOffsets;

	private static StringTable m_strCache;

	[MethodImpl (MethodImplOptions.NoInlining)]
	static StringDecoder()
	{
		StackTrace trace;
		Type callerType;
		int offset, checksum, frameIndex;
		MethodBase callerMethod;
		StackFrame frame;
		int seed = -123425857;
		offset = 1566095080 - seed;
		m_strCache = new StringTable((1676631599 ^ seed) + offset);
		frameIndex = 1;
		trace = new StackTrace(frameIndex, false);
		frameIndex--;
		frame = trace.GetFrame(frameIndex);
		checksum = ~-(-~~-~-(-~~(765420220 - seed - offset))) ^ -~-~-~~-~(seed ^ 1901396619 ^ offset);
		callerMethod = frame == null ? null : frame.GetMethod();
		if (frame != null)
		{
			checksum ^= ~-~-(-~~-~-~(-2127126382 - seed + offset));
		}
		callerType = callerMethod == null ? null : callerMethod.DeclaringType;
		if (callerType == typeof(System.RuntimeMethodHandle))
		{
			m_Status = Status.UnderStub | m_Status;
			checksum ^= (-1676631119 ^ seed ^ offset) + frameIndex;
		}
		else if (callerType == null)
		{
			checksum ^= -~~-~-(-~-~~(1566058034 - seed - offset));
			m_Status = m_Status | Status.DetectionSuspected;
		}
		else if (callerType.Assembly != typeof(StringDecoder).Assembly)
		{
			checksum ^= (seed ^ 1054002303) + offset;
			m_Status = Status.UnderDebuggerStub | m_Status;
		}
		else
		{
			checksum ^= ~-~-(-~~-~(1812922755 + seed - offset)) - frameIndex;
			m_Status = Status.DetectionStackTrace | m_Status;
		}
		m_StringCount = checksum + m_StringCount;
	}

	private static void Decompress(byte[] abyData, int iOfs, byte[] abyBuf)
	{
		int outPos = 0;
		int flags = 0;
		int mask = 0x80;
		int buflen = abyBuf.Length;
		while (outPos < buflen)
		{
			if ((mask <<= 1) == 0x100)
			{
				mask = 1;
				flags = abyData[(iOfs++)];
			}
			if ((flags & mask) != 0)
			{
				int length = (abyData[iOfs] >> 2) + 3;
				int distance = (abyData[iOfs] << 8 | abyData[iOfs + 1]) & 0x3FF;
				iOfs += 2;
				int source = outPos - distance;
				if (source < 0)
				{
					return;
				}
				for (; --length >= 0 && outPos < buflen; abyBuf[(outPos++)] = abyBuf[(source++)])
				{
				}
			}
			else
			{
				abyBuf[(outPos++)] = abyData[(iOfs++)];
			}
		}
	}

	[Flags]
	private enum Status
	{
		DetectionStackTrace = 0x10,
		DetectionSuspected = 1,
		UnderDebuggerStub = 2,
		UnderMaliciousManagedDebugger = 8,
		UnderStub = 4
	}

	internal sealed class StringTable
	{
		private StringTable.Slot[] m_Slots;

		private int m_Count;

		public StringTable()
		{
			m_Slots = new StringTable.Slot[16];
		}

		public StringTable(int capacity)
		{
			int size = 16;
			capacity <<= 1;
			for (; size < capacity && size > 0; size <<= 1)
			{
			}
			if (size < 0)
			{
				size = 16;
			}
			m_Slots = new StringTable.Slot[size];
		}

		public int GetCount()
		{
			return m_Count;
		}

		private void Grow()
		{
			StringTable.Slot[] oldSlots = m_Slots;
			int oldLength = oldSlots.Length;
			int newLength = oldLength * 2;

			if (newLength <= 0) return;
			StringTable.Slot[] newSlots = new StringTable.Slot[newLength];
			int newCount = 0;

			for (int index = 0; index < oldLength; index++)
			{
				string value = oldSlots[index].value;
				if (value != null)
				{
					int hash = oldSlots[index].hash;
					int position = hash & newLength - 1;

					while (true)
					{
						if (newSlots[position].value == null)
						{
							newSlots[position].value = value;
							newSlots[position].hash = hash;
							newCount++;
							break;
						}
						position++;
						if (position >= newLength) position = 0;
					}
				}
			}

			m_Slots = newSlots;
			m_Count = newCount;
		}

		public string Find(int hash)
		{
			StringTable.Slot[] slots = m_Slots;
			int length = slots.Length;
			int position = hash & length - 1;
			string result = null;

			while (true)
			{
				if (slots[position].hash == hash)
				{
					result = slots[position].value;
					break;
				}
				if (slots[position].value == null) break;
				position++;
				if (position >= length) position = 0;
			}

			return result;
		}

		public void Insert(int hash, string value)
		{
			StringTable.Slot[] slots = m_Slots;
			int length = slots.Length;
			int threshold = length >> 1;
			int position = hash & length - 1;

			while (true)
			{
				int slotHash = slots[position].hash;
				bool isEmpty = slots[position].value == null;

				if (slotHash == hash || isEmpty)
				{
					slots[position].value = value;
					if (isEmpty)
					{
						slots[position].hash = hash;
						++m_Count;

						if (m_Count > threshold)
							Grow();
					}

					return;
				}

				position++;
				if (position >= length) position = 0;
			}
		}

		internal struct Slot
		{
			public int hash;
			public string value;
		}
	}

	private sealed class BinaryStreamReader
	{

		private System.IO.Stream m_Stream;

		private byte[] m_Buffer;

		public BinaryStreamReader(System.IO.Stream s)
		{
			m_Stream = s;
			m_Buffer = new byte[4];
		}
		public Stream GetStream()
		{
			return m_Stream;
		}

		public short ReadInt16()
		{
			Fill(2);
			return (short)(m_Buffer[0] | m_Buffer[1] << 8);
		}

		public int ReadInt32()
		{
			Fill(4);
			return m_Buffer[0] | (m_Buffer[1] << 8) | (m_Buffer[2] << 16) | (m_Buffer[3] << 24);
		}

		public byte[] ReadBytes(int count)
		{
			if (count < 0) throw new ArgumentOutOfRangeException();
			byte[] bytes = new byte[count];
			int total = 0;
			do
			{
				int read = m_Stream.Read(bytes, total, count);
				if (read == 0) break;
				total += read; count -= read;
			} while (count > 0);
			if (total != bytes.Length)
			{
				byte[] shorter = new byte[total];
				System.Buffer.BlockCopy(bytes, 0, shorter, 0, total);
				bytes = shorter;
			}
			return bytes;
		}

		private void Fill(int count)
		{
			int off = 0;
			int num = 0;
			if (count == 1)
			{
				num = m_Stream.ReadByte();
				if (num == -1)
				{
					EndOfStream();
				}
				m_Buffer[off] = (byte)num;
			}
			else
			{
				do
				{
					num = m_Stream.Read(m_Buffer, off, count - off);
					if (num == 0)
					{
						EndOfStream();
					}
					off += num;

				} while (off < count);
			}
		}
		public void CloseStream()
		{
			System.IO.Stream Obj = m_Stream;
			m_Stream = null;
			if (Obj != null)
			{
				Obj.Close();
			}
			m_Buffer = null;
		}

		private void EndOfStream()
		{
			throw new System.IO.EndOfStreamException();
		}
	}
}
