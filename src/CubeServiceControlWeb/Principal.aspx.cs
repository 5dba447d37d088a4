using System;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace CubeServiceControlWeb
{
    public partial class Principal : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        public void listarArquivos()
        {
            string _caminho = @"C:/teste";
            DirectoryInfo directory = new DirectoryInfo(_caminho);

            FileInfo[] files = directory.GetFiles();
        }

        protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            string msgCheckOut = "alert('CheckOut Com sucesso!');";
            string msgErroCheckOut = "alert('Este Arquivo está em CheckOut por outro usuário!');";
            string msgCheckIn = "alert('CheckIn Com sucesso!');";

            string status = GridView1.Rows[Convert.ToInt16(e.CommandArgument)].Cells[2].Text;
            string usr = GridView1.Rows[Convert.ToInt16(e.CommandArgument)].Cells[3].Text;
            string nome = Session["nome"].ToString();

            if (string.Compare(usr, "NA") != 0)
            {
                if (string.Compare(usr, nome) != 0)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "mensagem", string.Format(msgErroCheckOut, GridView1.Rows[Convert.ToInt16(e.CommandArgument)].Cells[3].Text), true);
                }
                else
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "mensagem", string.Format(msgCheckIn, GridView1.Rows[Convert.ToInt16(e.CommandArgument)].Cells[3].Text), true);
                }
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "mensagem", string.Format(msgCheckOut, GridView1.Rows[Convert.ToInt16(e.CommandArgument)].Cells[3].Text), true);
            }
        }

        public Login2 PreviousPage
        {
            get
            {
                return (Login2)base.PreviousPage;
            }
        }
    }
}
