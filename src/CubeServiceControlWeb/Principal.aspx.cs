/*
 * Inserts the names of files from a local folder through a SQL data source, and lets the signed-in
 * user check those files out and back in from a grid. Each grid command compares the row's holder
 * with the session name set at sign-in. It then updates the status and holder through the same
 * data source.
 */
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
            // Runs only on the first request, so grid clicks do not insert the files again.
            if (!IsPostBack)
            {
                listarArquivos();
            }
        }

        public void listarArquivos()
        {
            string _caminho = @"C:/teste";
            DirectoryInfo directory = new DirectoryInfo(_caminho);

            // Returns only the files directly in the folder; subfolders are not searched.
            FileInfo[] files = directory.GetFiles();

            foreach (FileInfo file in files)
            {
                // Inserts once per file, reusing the same parameter with a new value on each pass.
                SqlCubeServiceControl.InsertParameters["nome"].DefaultValue = file.Name;
                SqlCubeServiceControl.Insert();
            }
        }

        protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            string msgCheckOut = "alert('CheckOut Com sucesso!');";
            string msgErroCheckOut = "alert('Este Arquivo está em CheckOut por outro usuário!');";
            string msgCheckIn = "alert('CheckIn Com sucesso!');";

            // CommandArgument carries the row index, and the fourth cell holds the current holder,
            // or "NA" when the file is free.
            string usr = GridView1.Rows[Convert.ToInt16(e.CommandArgument)].Cells[3].Text;
            string nome = Session["nome"].ToString();

            // Example: if the cell shows "ana" and the user is "bruno", the error alert appears.
            // If the cell shows "NA", the file is checked out to "bruno".
            if (string.Compare(usr, "NA") != 0)
            {
                if (string.Compare(usr, nome) != 0)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "mensagem", msgErroCheckOut, true);
                }
                else
                {
                    gravarArquivo(e, "CheckIn", "NA");
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "mensagem", msgCheckIn, true);
                }
            }
            else
            {
                gravarArquivo(e, "CheckOut", nome);
                ScriptManager.RegisterStartupScript(this, this.GetType(), "mensagem", msgCheckOut, true);
            }
        }

        private void gravarArquivo(GridViewCommandEventArgs e, string status, string usuario)
        {
            // The row's data key gives the file name that identifies the record to update.
            SqlCubeServiceControl.UpdateParameters["nome"].DefaultValue = GridView1.DataKeys[Convert.ToInt16(e.CommandArgument)].Value.ToString();
            SqlCubeServiceControl.UpdateParameters["status"].DefaultValue = status;
            SqlCubeServiceControl.UpdateParameters["usuario"].DefaultValue = usuario;
            SqlCubeServiceControl.Update();
        }

        public new Login2 PreviousPage
        {
            get
            {
                return (Login2)base.PreviousPage;
            }
        }
    }
}
