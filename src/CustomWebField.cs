/*
 * Defines a SharePoint text field type that stores its value as SPFieldText does but renders
 * through CustomWebFieldControl. Each read of FieldRenderingControl builds a new control bound to
 * this field by internal name, and that control shows an FCKeditor only when the form is in new or
 * edit mode.
 */
using System;
using System.Web;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Permissions;
using Microsoft.SharePoint;
using Microsoft.SharePoint.WebControls;
using Microsoft.SharePoint.Security;

namespace CustomWeb
{
    #region CustomWebField
    /// <summary>
    /// Custom defined SPField
    /// </summary>
    [Guid("6dee03df-80d1-4a5b-abb2-3aa1ea2ad19e")]
    [System.CLSCompliant(false)]
    public class CustomWebField : SPFieldText
    {
        #region Construct

        /// <summary>
        /// Constructor of the custom field
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="fieldName"></param>
        public CustomWebField(SPFieldCollection fields, string fieldName)
            : base(fields, fieldName)
        {
        }
        /// <summary>
        /// Constructor of the custom field
        /// </summary>
        /// <param name="fields"></param>
        /// <param name="typeName"></param>
        /// <param name="displayName"></param>
        public CustomWebField(SPFieldCollection fields, string typeName, string displayName)
            : base(fields, typeName, displayName)
        {
        }

        #endregion
        #region Override Interface

        /// <summary>
        /// Returns a fresh control on every read, so no control state is shared between callers.
        /// </summary>
        public override BaseFieldControl FieldRenderingControl
        {
            // The link demand requires the immediate caller to hold SharePoint object-model
            // permission before it can call this getter.
            [SharePointPermission(SecurityAction.LinkDemand, ObjectModel = true)]
            get
            {
                BaseFieldControl fieldControl = new CustomWebFieldControl();
                // The control finds its field, and so its stored value, through the internal name
                // rather than the display name, which can be renamed.
                fieldControl.FieldName = this.InternalName;
                return fieldControl;
            }
        }
        #endregion
    }
    #endregion
}
