/*
 * Checks the sign-in form against two fixed user names that share one password. On a match it
 * stores the name in session and redirects to Principal.aspx; otherwise it shows an error label.
 */
using System;

namespace CubeServiceControlWeb
{
    public partial class Login2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void enterBtn_Click(object sender, EventArgs e)
        {
            string[] users = new string[] { "ana", "bruno"};
            string pass = "<password>";

            // The comparison is case-sensitive, so "Ana" fails. Any other name, or a wrong
            // password, falls through to the error label.
            if ((string.Compare(users[0], userTxt.Text) == 0 && string.Compare(pass, passTxt.Text) == 0) || (string.Compare(users[1], userTxt.Text) == 0 && string.Compare(pass, passTxt.Text) == 0))
            {                
                // Principal reads this session key to decide who holds a check-out.
                Session["nome"] = userTxt.Text;
                resultadoLbl.Text = string.Empty;
                Response.Redirect("/Principal.aspx");
            }
            else
            {
                resultadoLbl.Text = " *Usuário ou senha inválidos.";
            }
        }
    }
}
