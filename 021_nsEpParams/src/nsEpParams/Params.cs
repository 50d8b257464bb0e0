/*
 * Keeps an ordered list of type-code/value pairs and converts it to and from a single string. Add
 * appends a ParamItem without checking, so duplicate codes are kept. GetValue scans from the start
 * and returns the first match's value, or an empty string if none matches. ChangeToCode and
 * ChangeCodeToItem are the inverse pair that serialize and rebuild the list.
 */
using System;
using System.Collections.Generic;


namespace nsEpParams
{
    public class Params : IDisposable
    {
        private List<ParamItem> lstParams = null;
        public Params()
        {
            if (lstParams != null)
            {
                lstParams.Clear();
                lstParams = null;
            }
            lstParams = new List<ParamItem>();
        }

        public void Dispose()
        {
            if (lstParams != null)
            {
                lstParams.Clear();
                lstParams = null;
            }
        }

        public void Add(ParamCodeType type, string strval)
        {
            ParamItem item = new ParamItem();
            item.Add(type, strval);
            lstParams.Add(item);
        }
        public void Add(int nType, string strval)
        {
            ParamItem item = new ParamItem();
            item.Add(nType, strval);
            lstParams.Add(item);
        }
        public string GetValue(ParamCodeType type)
        {
            for (int i = 0; i < lstParams.Count; i++)
            {
                if (lstParams[i].itemType == type) return lstParams[i].strValue;
            }
            return "";
        }
        public string GetValue(int type)
        {
            for (int i = 0; i < lstParams.Count; i++)
            {
                if ((int)lstParams[i].itemType == type) return lstParams[i].strValue;
            }
            return "";
        }
        public string ChangeToCode()
        {
            if (lstParams == null) return "";

            string changeCode = string.Empty;
            for (int i = 0; i < lstParams.Count; i++)
            {
                // Each entry is written as its numeric code, char 0x04, the value, then char 0x05;
                // e.g. code 2 with value abc gives "2", 0x04, "abc", 0x05.
                changeCode = changeCode + ((int)lstParams[i].itemType).ToString() + (char)0x04 + lstParams[i].strValue + (char)0x05;
            }
            return changeCode;
        }
        public void ChangeCodeToItem(string strval)
        {
            // Existing items are discarded first, so afterward the list holds only what strval
            // encodes.
            lstParams.Clear();
            string[] changeItem = strval.Split((char)0x05);
            // Encoded text ends with 0x05, so Split leaves a trailing empty element that Length -
            // 1 skips; one encoded entry splits into two parts and yields one item.
            for (int i = 0; i < changeItem.Length - 1; i++)
            {
                ParamItem item = new ParamItem();
                string[] changeItem2 = changeItem[i].Split((char)0x04);
                // Every part needs a numeric code (int.Parse throws otherwise) and a 0x04
                // separator, and values must not contain 0x04 or 0x05, since those chars delimit
                // the fields.
                item.Add((ParamCodeType)int.Parse(changeItem2[0]), changeItem2[1]);
                lstParams.Add(item);
            }
        }
    }
}
