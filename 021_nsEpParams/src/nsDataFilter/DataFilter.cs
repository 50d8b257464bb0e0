/*
 * Filters a source table by setting a row-filter expression on its DefaultView, copies the
 * matching rows into a separate table and exposes it through getFilterTable.
 */
using System.Data;

namespace nsDataFilter
{
    public class DataFilter
    {
        private DataTable dt;
        private DataTable dtFilter;


        public DataFilter(DataTable dtOrigen, string filters)
        {

            dt = dtOrigen;

            DataView dv = dt.DefaultView;

            dv.RowFilter = filters;

            dtFilter = dv.ToTable();

        }

        public DataTable getFilterTable
        {
            get
            {
                return dtFilter;
            }
        }

    }
}
