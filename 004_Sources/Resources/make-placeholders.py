#!/usr/bin/env python3
# Writes the blank placeholder pictures the forms' resources point at:
# placeholder.png (16x16, transparent) and placeholder.ico (16x16, 32 bpp, transparent).
import os, struct, zlib

here = os.path.dirname(os.path.abspath(__file__))
size = 16

def chunk(kind, data):
    return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data) & 0xffffffff)

rows = b"".join(b"\x00" + b"\x00\x00\x00\x00" * size for _ in range(size))
png = (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", size, size, 8, 6, 0, 0, 0))
       + chunk(b"IDAT", zlib.compress(rows, 9)) + chunk(b"IEND", b""))
with open(os.path.join(here, "placeholder.png"), "wb") as f:
    f.write(png)

# icon: header, one directory entry, then a BITMAPINFOHEADER (double height), the pixels and the AND mask
pixels = b"\x00\x00\x00\x00" * size * size
mask = b"\x00\x00\x00\x00" * size
bmp = struct.pack("<IiiHHIIiiII", 40, size, size * 2, 1, 32, 0, len(pixels) + len(mask), 0, 0, 0, 0) + pixels + mask
ico = struct.pack("<HHH", 0, 1, 1) + struct.pack("<BBBBHHII", size, size, 0, 0, 1, 32, len(bmp), 22) + bmp
with open(os.path.join(here, "placeholder.ico"), "wb") as f:
    f.write(ico)

# tree image list: the "MSFt" image-list stream (run-length pairs over the image-list header and a 24 bpp
# bitmap holding 3 blank 16x16 images), wrapped as a binary-serialized ImageListStreamer; printed in base64
# for the "treeImageList.ImageStream" entry of ScriptLibraryPage.resx
import base64
width, count = size * 4, 3
pixels = b"\xff\xff\xff" * width * size
bmp = (b"BM" + struct.pack("<IHHI", 54 + len(pixels), 0, 0, 54)
       + struct.pack("<IiiHHIIiiII", 40, width, size, 1, 24, 0, 0, 0, 0, 0, 0) + pixels)
head = struct.pack("<HHHHHHHIH4h", 0x4c49, 0x101, count, 4, 4, size, size, 0xffffffff, 0x18, -1, -1, -1, -1)
raw, packed = head + bmp, bytearray(b"MSFt")
i = 0
while i < len(raw):
    n = 1
    while i + n < len(raw) and raw[i + n] == raw[i] and n < 255:
        n += 1
    packed += bytes((n, raw[i]))
    i += n

def text(s):
    s, n, out = s.encode(), len(s), bytearray()
    while n >= 0x80:
        out.append((n & 0x7f) | 0x80)
        n >>= 7
    return bytes(out) + bytes((n,)) + s

stream = (b"\x00" + struct.pack("<iiii", 1, -1, 1, 0)
          + b"\x0c" + struct.pack("<i", 2) + text("System.Windows.Forms, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
          + b"\x05" + struct.pack("<i", 1) + text("System.Windows.Forms.ImageListStreamer") + struct.pack("<i", 1) + text("Data")
          + b"\x07\x02" + struct.pack("<i", 2)
          + b"\x09" + struct.pack("<i", 3) + b"\x0f" + struct.pack("<ii", 3, len(packed)) + b"\x02" + bytes(packed) + b"\x0b")
print(base64.b64encode(stream).decode())
