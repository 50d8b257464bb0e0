/*
 * Builds a DataTable, read through getColsModify, from one string: the 0x4-separated parts, all
 * but the last, name the columns, and the 0x6-separated parts after the first fill the rows in
 * order.
 */
using System;
using System.Data;

namespace nsDataColsSet
{
    public class DataColsSet
    {
        string[] f_origin_args;
        string[] f_origin_args_Rows;
        DataTable f_dt;

        public DataColsSet(string args)
        {
            DataRow dr = null;
            f_dt = new DataTable();

            f_origin_args = args.Split((char)0x4);
            f_origin_args_Rows = args.Split((char)0x6);

            for (int i = 0; i < f_origin_args.Length - 1; i++)
            {
                f_dt.Columns.Add(f_origin_args[i].ToString());
            }

            int iCnt = 0;
            int iCnt2 = 0;

            // Part 0 is the header and is skipped. With two columns and values p, q, r, the values
            // p and q make one added row, while r starts a row that is never added because it
            // never reaches the last column.
            for (int j = 1; j < f_origin_args_Rows.Length; j++)
            {
                if (iCnt % (f_origin_args.Length - 1) == 0)
                {
                    iCnt2 = 0;
                    dr = f_dt.NewRow();
                    dr[iCnt2] = f_origin_args_Rows[j];
                }
                else
                {
                    dr[iCnt2] = f_origin_args_Rows[j];
                }

                if (iCnt2 == f_origin_args.Length - 2)
                {
                    f_dt.Rows.Add(dr);
                }

                iCnt++;
                iCnt2++;
            }
        }

        public DataTable getColsModify
        {
            get
            {
                return f_dt;
            }
        }
    }
}
