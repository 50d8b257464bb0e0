/*
 * Holds one tagged value: a ParamCodeType that stays NOTHING until set, plus its string. Each Add
 * overload overwrites both, and the int overload uses an unchecked enum cast.
 */
namespace nsEpParams
{
    public class ParamItem
    {
        public  ParamCodeType itemType = ParamCodeType.NOTHING;
        public string strValue = string.Empty;

        public ParamItem()
        {
        }

        public void Add(ParamCodeType type, string value)
        {
            itemType = type;
            strValue = value;
        }

        public void Add(int type, string value)
        {
            itemType = (ParamCodeType)type;
            strValue = value;
        }
    }
}
