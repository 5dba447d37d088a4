/*
 * Declares a database class whose conectarBD method has an empty body.
 */
using System.Data.SqlClient;

namespace CubeServiceControlWeb
{
    public class DataBaseControl
    {
        public void conectarBD()
        {
        }
    }
}
