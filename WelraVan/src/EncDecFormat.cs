using System;
using System.Runtime.InteropServices;
namespace WelraVan {
[Guid("9F4F6029-EE98-41A2-B936-718BD5E7E2D3")]
public enum EncDecFormat {
edfBase64 = 0,
edfHex = 1,
edfHexAscii = 2,
edfHexAddr = 3,
edfHexAsciiAddr = 4,
edfHexRaw = 5
}
}
