/*
 * Popup page that copies the radgridclientid query value onto its button's command argument.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebApplication3
{
    public partial class popup : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // If the query value is missing, the lookup gives null and ToString throws.
            string clientid = Request.QueryString["radgridclientid"].ToString();
            RadButton1.CommandArgument = clientid;
        }
    }
}
