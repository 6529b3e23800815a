using System;
using System.Text;

internal static partial class StringDecoder
{
	/// <summary>
	/// Text of an id of the string table made by MakeStrings.py from Strings.txt
	/// </summary>
	public static string DecodeString(int id)
	{
		string text = m_strCache.Find(id);
		if (text != null)
		{
			return text;
		}
		if (m_Reader == null)
		{
			m_Reader = new BinaryStreamReader(typeof(StringDecoder).Assembly.GetManifestResourceStream("PasswordChanger.Strings"));
			m_KeyLength = m_Reader.ReadInt16();
			m_KeyBytes = m_Reader.ReadBytes(m_KeyLength);
			m_EntryCount = m_Reader.ReadInt32();
			m_IdOffsets = m_Reader.ReadBytes(m_EntryCount * 8);
			m_DataStart = (int)m_Reader.GetStream().Position;
		}
		for (int i = 0; i < m_IdOffsets.Length; i += 8)
		{
			if (BitConverter.ToInt32(m_IdOffsets, i) == id)
			{
				m_Reader.GetStream().Position = m_DataStart + BitConverter.ToInt32(m_IdOffsets, i + 4);
				byte[] abyBuf = new byte[m_Reader.ReadInt32()];
				Decompress(Scrambler.Scramble(m_KeyBytes, m_Reader.ReadBytes(m_Reader.ReadInt32())), 0, abyBuf);
				text = Encoding.UTF8.GetString(abyBuf);
				m_strCache.Insert(id, text);
				break;
			}
		}
		return text;
	}
}
