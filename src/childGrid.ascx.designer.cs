namespace WebApplication3
{
    public partial class childGrid
    {
        protected global::Telerik.Web.UI.RadGrid childradgrid1;
    }
}
