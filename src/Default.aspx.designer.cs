namespace WebApplication3
{
    public partial class _Default
    {
        protected global::Telerik.Web.UI.RadScriptBlock RadScriptBlock1;

        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

        protected global::Telerik.Web.UI.RadAjaxLoadingPanel RadAjaxLoadingPanel1;

        protected global::Telerik.Web.UI.RadWindowManager RadWindowManager1;

        protected global::Telerik.Web.UI.RadWindow RadWindow1;

        protected global::Telerik.Web.UI.RadAjaxManager RadAjaxManager1;

        protected global::WebApplication3.Styles.parentGrid parentGrid1;
    }
}
