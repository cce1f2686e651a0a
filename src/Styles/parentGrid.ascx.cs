/*
 * User control that hosts the parent grid. NeedDataSource fills the grid with ten dates, and
 * ItemCommand rebinds the child grid inside every nested-view row when a command arrives from an
 * item that is not expanded.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace WebApplication3.Styles
{
    public partial class parentGrid : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void RadGrid1_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            List<DateTime> mydates = new List<DateTime>();
            for (int i = 0; i < 10; i++)
            {
                // One date per day from now, in server local time; for example, i = 3 gives now
                // plus three days and i = 9 gives the last value, now plus nine days.
                mydates.Add(DateTime.Now.AddDays(i));
            }
            parentgrid1.DataSource = mydates;
        }

        protected void RadGrid1_ItemCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            // Runs only for collapsed items, and then rebinds the child grid in every nested row,
            // not only in the clicked row.
            if (!e.Item.Expanded)
            {
                GridNestedViewItem parentItem;
                foreach (GridItem item in parentgrid1.MasterTableView.GetItems(GridItemType.NestedView))
                {
                    parentItem = (GridNestedViewItem)item;
                    childGrid chldGrid = (childGrid)parentItem.FindControl("childGrid1");
                    RadGrid rg = (RadGrid)chldGrid.FindControl("childradgrid1");
                    rg.Rebind(); 
                }
            }
        }
    }
}
