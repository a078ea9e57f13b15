// Stand-in for the SharePoint host, which is not rebuilt: only the members this project uses.
using System;
using System.Security.Permissions;
using System.Web.UI;
using Microsoft.SharePoint.WebControls;

namespace Microsoft.SharePoint
{
    public class SPFieldCollection
    {
    }

    public class SPFieldText
    {
        public SPFieldText(SPFieldCollection fields, string fieldName)
        {
            InternalName = fieldName;
        }

        public SPFieldText(SPFieldCollection fields, string typeName, string displayName)
        {
            InternalName = displayName;
        }

        public string InternalName { get; private set; }

        /// <summary>
        /// Always null in this stub, whereas SharePoint returns a TextField control for a text
        /// field.
        /// </summary>
        public virtual BaseFieldControl FieldRenderingControl
        {
            get { return null; }
        }
    }
}

namespace Microsoft.SharePoint.Security
{
    public class SharePointPermissionAttribute : Attribute
    {
        /// <summary>
        /// The action is ignored here and nothing is enforced, unlike SharePoint's code access
        /// security attribute.
        /// </summary>
        public SharePointPermissionAttribute(SecurityAction action)
        {
        }

        public bool ObjectModel { get; set; }
    }
}

namespace Microsoft.SharePoint.WebControls
{
    public enum SPControlMode
    {
        Display,
        Edit,
        New
    }

    public class BaseFieldControl : Control, INamingContainer
    {
        public string FieldName { get; set; }

        public SPControlMode ControlMode { get; set; }

        public virtual object Value { get; set; }
    }
}
