# Makes the string table that StringDecoder.DecodeString reads, from Strings.txt (id TAB text a line).
# Layout, little-endian: int16 key length, the key, int32 count, count x (int32 id, int32 offset),
# then at each offset: int32 text length, int32 stored length and the stored bytes: the UTF-8 text
# compressed for StringDecoder.Decompress, then scrambled so that Scrambler.Scramble restores it.
import struct, sys

KEY = bytes([0x5A, 0xC3, 0x17])


def compress(data):
	out, i, n = bytearray(), 0, 0
	while i < len(data):
		if n % 8 == 0:
			flag = len(out)
			out.append(0)
		best, dist = 0, 0
		for j in range(max(0, i - 1023), i):
			k = 0
			while k < 66 and i + k < len(data) and data[j + k] == data[i + k]:
				k += 1
			if k > best:
				best, dist = k, i - j
		if best >= 3:
			out[flag] |= 1 << n % 8
			out += bytes([(best - 3) << 2 | dist >> 8, dist & 0xFF])
			i += best
		else:
			out.append(data[i])
			i += 1
		n += 1
	return out


def scramble(out):
	key1 = KEY[1]
	key = (len(out) + 0x0B ^ key1 + 7) & 0xFF
	key2 = (KEY[0] | KEY[2] << 8) + (key << 3)
	for i in range(len(out)):
		if i % 2 == 0:
			key2 = (key2 * 0x343FD + 0x269EC3) & 0xFFFFFFFF
			key3 = key2 >> 16
		out[i] ^= key1 ^ (key + 3) & 0xFF ^ key3 & 0xFF
		key3 >>= 8
		key = out[i]
	return out


rows = [line.rstrip('\n').split('\t', 1) for line in open(sys.argv[1], encoding='utf-8') if line.strip()]
index, data = b'', b''
for id, text in rows:
	raw = text.encode('utf-8')
	stored = scramble(compress(raw))
	index += struct.pack('<ii', int(id), len(data))
	data += struct.pack('<ii', len(raw), len(stored)) + stored
open(sys.argv[2], 'wb').write(struct.pack('<h', len(KEY)) + KEY + struct.pack('<i', len(rows)) + index + data)
