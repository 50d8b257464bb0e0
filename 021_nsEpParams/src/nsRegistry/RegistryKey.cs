namespace nsRegistry
{
  /// <summary>
  /// 레지스트리 키 (루트 키 핸들과 이름)
  /// </summary>
  public sealed class RegistryKey
  {
    private uint m_handle;
    private string m_name;
    private bool m_writable;
    private bool m_isRoot;

    public RegistryKey(uint handle, string name, bool writable, bool isRoot)
    {
      m_handle = handle;
      m_name = name;
      m_writable = writable;
      m_isRoot = isRoot;
    }
  }
}
