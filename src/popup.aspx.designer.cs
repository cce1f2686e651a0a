namespace WebApplication3
{
    public partial class popup
    {
        protected global::Telerik.Web.UI.RadScriptBlock RadScriptBlock1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

        protected global::Telerik.Web.UI.RadButton RadButton1;
    }
}
