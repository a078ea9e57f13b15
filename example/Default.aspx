<%@ Page Language="C#" ValidateRequest="false" %>
<%-- Does the SharePoint host's part: makes the field, puts its control on the form and stores what is saved. --%>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="Microsoft.SharePoint" %>
<%@ Import Namespace="Microsoft.SharePoint.WebControls" %>
<script runat="server">
static Dictionary<string, object> item = new Dictionary<string, object>();
BaseFieldControl field;

void Page_Init(object sender, EventArgs e)
{
    field = new CustomWeb.CustomWebField(new SPFieldCollection(), "Body").FieldRenderingControl;
    field.ControlMode = (SPControlMode)Enum.Parse(typeof(SPControlMode), Request.QueryString["mode"] ?? "New");
    Form.Controls.AddAt(0, field);
    Save.Visible = field.ControlMode != SPControlMode.Display;
}

void Page_Load(object sender, EventArgs e)
{
    object text;
    if (!IsPostBack && field.ControlMode == SPControlMode.Edit && item.TryGetValue(field.FieldName, out text))
        field.Value = text;
}

void Save_Click(object sender, EventArgs e)
{
    item[field.FieldName] = field.Value;
    Saved.Text = HttpUtility.HtmlEncode(field.Value);
}
</script>
<html><body><form runat="server">
<asp:Button id="Save" Text="Save" OnClick="Save_Click" runat="server" />
<asp:Label id="Saved" runat="server" />
</form></body></html>
