namespace TORDETOR.MES.MOP.WinUtil
{
  /// <summary> 
  /// 장치 종류를 정의한다.
  /// </summary> 
  public enum DeviceType
  {
    /// <summary>
    /// The explicit numbers keep the values fixed even if the members are reordered.
    /// </summary>
    PM = 0,
    TM = 1
  }
}
