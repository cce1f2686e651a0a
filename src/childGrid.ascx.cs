/*
 * Child grid user control placed in each parent row. On every load it registers its grid with the
 * page's AJAX manager so AJAX updates refresh it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace WebApplication3
{
    public partial class childGrid : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RadAjaxManager ajaxManager = RadAjaxManager.GetCurrent(this.Page);
            ajaxManager.AjaxSettings.AddAjaxSetting(ajaxManager, childradgrid1);
        }

        protected void RadGrid1_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            List<DateTime> mydates = new List<DateTime>();
            for (int i = 0; i < 10; i++)
            {
                // Three-day steps, so i = 9 gives now plus 27 days.
                mydates.Add(DateTime.Now.AddDays(i*3));
            }
            childradgrid1.DataSource = mydates;

        }
    }
}
