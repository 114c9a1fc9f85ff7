/*
 * Business-layer pass-through that returns the user list straight from the data layer.
 */
using BeltaTor.Entidades.Settings;
using BeltaTor.AccesoDatos.Settings;

namespace BeltaTor.LogicaNegocios.Settings
{
    public class Usuario_LN
    {
        public static System.Collections.Generic.IList<Usuario> GetUser()
        {
            // Whatever the DAO returns is passed back unchanged.
            return UsuarioDAO.ObtenerUsuarios();
        }
    }
}
