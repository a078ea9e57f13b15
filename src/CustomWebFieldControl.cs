using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using FredCK.FCKeditorV2;
namespace CustomWeb
{
    #region CustomWebFieldControl
    /// <summary>
    /// Custom Control, comprise of FCKEditor and a Label.
    /// </summary>
    [Guid("6b4aaf1f-7a3d-4b5e-9ad2-1b14383d94ea")]
    [System.CLSCompliant(false)]
    public class CustomWebFieldControl : BaseFieldControl
    {
        protected Label WebEditorPrefix;
        protected FCKeditor WebEditor;
        /// <summary>
        /// Child controls are built only in New and Edit modes; in display mode WebEditor stays
        /// null.
        /// </summary>
        protected override void CreateChildControls()
        {
            if (ControlMode == SPControlMode.New || ControlMode == SPControlMode.Edit)
            {
                base.CreateChildControls();
                WebEditor = new FCKeditor();
                WebEditorPrefix = new Label();
                // Toolbar, image browser and size are set only on the first request; on postback
                // the editor is expected to restore them itself.
                if (!Page.IsPostBack)
                {
                    // Not a PostBack, add a empty Editor. 
                    if (ControlMode == SPControlMode.New)
                    {
                        // Only a new item starts blank; in Edit mode the stored text is expected
                        // to arrive through the Value setter.
                        WebEditor.Value = "";
                    }
                    WebEditor.ImageBrowserURL = "/fckeditor/fileUpload.aspx"; //add this to enable image uploading in the FCKeditor
                    WebEditor.ToolbarSet = "MyToolbar";
                    WebEditor.Width = 680;
                    WebEditor.Height = 500;
                }
                // The prefix label is added before the editor so it renders above it.
                Controls.Add(WebEditorPrefix);
                Controls.Add(WebEditor);
            }
        }

        /// <summary>
        /// Overriden Interface, Get and Set the value.
        /// </summary>
        public override object Value
        {
            // The editor is built on first use; in display mode there is none, so Value reads null.
            get
            {
                EnsureChildControls();
                return WebEditor == null ? null : WebEditor.Value;
            }
            set
            {
                EnsureChildControls();
                // The cast needs a string; a value of any other type throws here.
                WebEditor.Value = (string)value;
            }
        }
    }
    #endregion
}
