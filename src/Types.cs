/*
 * Gives each of the program's classes a fixed byte size and no fields, so a pointer to one is only
 * an address into an @new block of at least that many bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The program's own classes, as empty native layouts; Module1 reaches their fields by byte offset.
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct VolumeInfo { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct JuicerApp { }
/// <summary>
/// The tests fill this block by offset: the Thread base at 96, the Timer base at 156, the listener
/// at 176 and the cancel button's address at 192, the last word of the 196 bytes.
/// </summary>
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 196)]
internal struct DbScaningComp { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 96)]
internal struct DbIntegrityCheck { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct Databasefunc { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 252)]
internal struct JALookAndFeel { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct SqlDbConnection { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct Criteria { }
[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct InsertItem { }
