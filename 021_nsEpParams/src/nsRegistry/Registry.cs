/*
 * Exposes the four registry root hives as shared static RegistryKey objects. Each one is built
 * from its predefined handle value and a path string.
 */
using System.Windows.Forms; // MessageBox

namespace nsRegistry
{
  public sealed class Registry
  {
    public Registry() { }    

    public static readonly RegistryKey LocalMachine =
      new RegistryKey((uint)RootKeys.LocalMachine, @"\HKEY_LOCAL_MACHINE", true, true);

    public static readonly RegistryKey CurrentUser =
      new RegistryKey((uint)RootKeys.CurrentUser, @"\HKEY_CURRENT_USER", true, true);

    public static readonly RegistryKey ClassesRoot =
      new RegistryKey((uint)RootKeys.ClassesRoot, @"\HKEY_CLASSES_ROOT", true, true);

    public static readonly RegistryKey Users =
      new RegistryKey((uint)RootKeys.Users, @"\HKEY_USERS", true, true);    
  }

  /// <summary>
  /// Values are the Windows predefined root-key handles, cast to uint when each RegistryKey is
  /// created.
  /// </summary>
  enum RootKeys : uint
  {
    ClassesRoot = 0x80000000,
    CurrentUser = 0x80000001,
    LocalMachine = 0x80000002,
    Users = 0x80000003
  }
}
