/*
 * Declares a four-member enum; NOTHING is last, with underlying value 3.
 */
namespace nsWorkCode
{
    public enum ParamCodeType { WorkCode, LoginID, Password, NOTHING };
}
