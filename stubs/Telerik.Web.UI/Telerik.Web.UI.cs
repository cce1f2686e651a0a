// A plain stand-in for the commercial Telerik.Web.UI controls: only what this site uses. The ajax
// manager posts back the whole page instead of updating parts of it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum GridItemType { Item, NestedView }

    public class GridNeedDataSourceEventArgs : EventArgs { }

    public class GridCommandEventArgs : EventArgs
    {
        public GridItem Item { get; internal set; }
    }

    public class AjaxRequestEventArgs : EventArgs
    {
        public string Argument { get; internal set; }
    }

    public class GridItem : Control, INamingContainer
    {
        internal string Text;

        public bool Expanded
        {
            get { return ViewState["Expanded"] is true; }
            set { ViewState["Expanded"] = value; }
        }
    }

    /// <summary>Holds its own instance of the template while its row is expanded.</summary>
    public class GridNestedViewItem : GridItem { }

    [ParseChildren(true)]
    public class GridTableView : Control
    {
        [TemplateContainer(typeof(GridNestedViewItem))]
        public ITemplate NestedViewTemplate { get; set; }

        public GridItem[] GetItems(GridItemType type)
        {
            return Controls.OfType<GridItem>().Where(i => (i is GridNestedViewItem) == (type == GridItemType.NestedView)).ToArray();
        }
    }

    public class RadGridBuilder : ControlBuilder
    {
        public override Type GetChildControlType(string tagName, IDictionary attribs)
        {
            return tagName == "MasterTableView" ? typeof(GridTableView) : null;
        }
    }

    /// <summary>Binds when it has no rows yet and on Rebind; else its rows come from view state.</summary>
    [ControlBuilder(typeof(RadGridBuilder))]
    public class RadGrid : Control, INamingContainer, IPostBackEventHandler
    {
        public GridTableView MasterTableView { get; set; } = new GridTableView();

        public object DataSource { get; set; }

        public event EventHandler<GridNeedDataSourceEventArgs> NeedDataSource;

        public event EventHandler<GridCommandEventArgs> ItemCommand;

        protected override void AddParsedSubObject(object obj)
        {
            if (obj is GridTableView) MasterTableView = (GridTableView)obj;
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Controls.Add(MasterTableView);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ViewState["Rows"] == null) Rebind();
            else CreateItems();
        }

        public void Rebind()
        {
            NeedDataSource(this, new GridNeedDataSourceEventArgs());
            // Each data item is kept only as its ToString() text, unlike Telerik's RadGrid, which
            // builds its rows and columns from the items' fields.
            ViewState["Rows"] = ((IEnumerable)DataSource).Cast<object>().Select(o => o.ToString()).ToArray();
            CreateItems();
        }

        void CreateItems()
        {
            ControlCollection items = MasterTableView.Controls;
            items.Clear();
            foreach (string row in (string[])ViewState["Rows"])
            {
                GridItem item = new GridItem { Text = row };
                items.Add(item);
                if (item.Expanded) AddNestedView(items.Count);
            }
        }

        void AddNestedView(int index)
        {
            GridNestedViewItem view = new GridNestedViewItem();
            MasterTableView.NestedViewTemplate.InstantiateIn(view);
            MasterTableView.Controls.AddAt(index, view);
        }

        /// <summary>The +/- link of the item at this index.</summary>
        public void RaisePostBackEvent(string eventArgument)
        {
            int index = int.Parse(eventArgument);
            GridItem item = (GridItem)MasterTableView.Controls[index];
            ItemCommand(this, new GridCommandEventArgs { Item = item });
            item.Expanded = !item.Expanded;
            if (item.Expanded) AddNestedView(index + 1);
            else MasterTableView.Controls.RemoveAt(index + 1);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<table id=\"{0}\">", ClientID);
            ControlCollection items = MasterTableView.Controls;
            for (int i = 0; i < items.Count; i++)
            {
                GridItem item = (GridItem)items[i];
                writer.Write("<tr><td>");
                if (!(item is GridNestedViewItem) && MasterTableView.NestedViewTemplate != null)
                    writer.Write("<a href=\"{0}\">{1}</a>", Page.ClientScript.GetPostBackClientHyperlink(this, i.ToString()), item.Expanded ? "-" : "+");
                writer.Write("</td><td>" + HttpUtility.HtmlEncode(item.Text));
                item.RenderControl(writer);
                writer.Write("</td></tr>");
            }
            writer.Write("</table>");
        }
    }

    public class AjaxSettingList : List<Pair>
    {
        public void AddAjaxSetting(Control ajaxifiedControl, Control updatedControl)
        {
            // The pair is only stored, and nothing in this stub reads it, whereas in Telerik the
            // setting makes the ajax request refresh the updated control.
            Add(new Pair(ajaxifiedControl, updatedControl));
        }
    }

    /// <summary>Script asks for an ajax request by posting back to it with an argument.</summary>
    public class RadAjaxManager : Control, IPostBackEventHandler
    {
        public AjaxSettingList AjaxSettings { get; } = new AjaxSettingList();

        public event EventHandler<AjaxRequestEventArgs> AjaxRequest;

        public static RadAjaxManager GetCurrent(Page page)
        {
            return (RadAjaxManager)page.Items[typeof(RadAjaxManager)];
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.Items[typeof(RadAjaxManager)] = this;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.ClientScript.GetPostBackEventReference(this, "");
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            AjaxRequest(this, new AjaxRequestEventArgs { Argument = eventArgument });
        }
    }

    public class RadButton : Button { }

    public class RadScriptBlock : Control { }

    /// <summary>
    /// An empty Control in this stub, unlike Telerik's RadScriptManager, which is a ScriptManager
    /// and registers scripts.
    /// </summary>
    public class RadScriptManager : Control { }

    public class RadAjaxLoadingPanel : Control { }

    /// <summary>
    /// In this stub RadWindowManager and RadWindow add nothing to Control, whereas in Telerik they
    /// open client-side dialog windows.
    /// </summary>
    public class RadWindowManager : Control { }

    public class RadWindow : Control { }
}
