namespace WinUtil
{
    /// <summary>
    /// DataParams 구분자 (컬럼, 행)
    /// </summary>
    public enum ParamCodeType
    {
        SUB_PARAM_TYPE = 0x04,
        PARAM_DELIM = 0x06
    }
}
