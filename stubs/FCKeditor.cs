// Replacement for the FCKeditor.Net control: a textarea that keeps its settings and reads back its posted text.
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace FredCK.FCKeditorV2
{
    public class FCKeditor : Control, IPostBackDataHandler
    {
        public string Value { get; set; }

        public string ToolbarSet
        {
            get { return (string)ViewState["ToolbarSet"]; }
            set { Keep("ToolbarSet", value); }
        }

        public string ImageBrowserURL
        {
            get { return (string)ViewState["ImageBrowserURL"]; }
            set { Keep("ImageBrowserURL", value); }
        }

        public Unit Width
        {
            get { return (Unit)(ViewState["Width"] ?? Unit.Empty); }
            set { Keep("Width", value); }
        }

        public Unit Height
        {
            get { return (Unit)(ViewState["Height"] ?? Unit.Empty); }
            set { Keep("Height", value); }
        }

        private void Keep(string key, object value)
        {
            ViewState[key] = value;
            ViewState.SetItemDirty(key, true);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            Value = postCollection[postDataKey];
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        /// <summary>
        /// Writes only a plain textarea carrying the settings as attributes, whereas the
        /// FCKeditor.Net control renders its editor in an iframe for browsers it supports.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute("toolbarset", ToolbarSet);
            writer.AddAttribute("imagebrowserurl", ImageBrowserURL);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Width.ToString());
            writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Height.ToString());
            writer.RenderBeginTag(HtmlTextWriterTag.Textarea);
            writer.WriteEncodedText(Value);
            writer.RenderEndTag();
        }
    }
}
