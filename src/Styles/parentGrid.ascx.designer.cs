namespace WebApplication3.Styles
{
    public partial class parentGrid
    {
        protected global::Telerik.Web.UI.RadGrid parentgrid1;
    }
}
