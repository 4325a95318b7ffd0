using System;
using System.Runtime.InteropServices;
namespace WelraVan {
[Guid("46E87E12-07D7-4603-A709-6B1F3FF3D2E7")]
public enum EncodeFolding {
efCrLf = 0,
efLf = 1,
efNoFolding = 2
}
}
