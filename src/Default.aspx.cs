/*
 * Lets a client AJAX request rebind a grid nested inside the parent grid user control. Page_Load
 * registers the AJAX manager to update a grid, and the request handler finds its target by the ID
 * sent as the event argument.
 */
using System;
using System.Web.UI;
using Telerik.Web.UI;
using System.Web;
using System.Web.UI.WebControls;

namespace WebApplication3 {
    public static class ControlExtension
    {
        /// <summary>
        /// Tries a direct lookup first, then searches each child depth-first and stops at the first
        /// match; returns null if nothing matches.
        /// </summary>
        public static Control FindControlRecursive(this Control Parent, string ControlID)
        {
            Control ctrl = Parent.FindControl(ControlID);

            if (ctrl == null)
            {
                foreach (Control c in Parent.Controls)
                {
                    if (ctrl != null) return ctrl;
                    ctrl = FindControlRecursive(c, ControlID);
                }
            }
            return ctrl;
        }
    }
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RadGrid rg = (RadGrid)parentGrid1.FindControl("parentGrid1");
            RadAjaxManager1.AjaxSettings.AddAjaxSetting(RadAjaxManager1, rg);

        }

      
        protected void RadAjaxManager1_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            // The client passes the target grid's control ID as e.Argument; Rebind makes the grid
            // raise NeedDataSource again.
            RadGrid rg = (RadGrid)parentGrid1.FindControl("parentGrid1").FindControlRecursive( e.Argument);
            rg.Rebind();
        }
    }
}
