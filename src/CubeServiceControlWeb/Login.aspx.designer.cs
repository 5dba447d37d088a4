namespace CubeServiceControlWeb
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label userLbl;

        protected global::System.Web.UI.WebControls.TextBox userTxt;

        protected global::System.Web.UI.WebControls.Label passLbl;

        protected global::System.Web.UI.WebControls.TextBox passTxt;

        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
