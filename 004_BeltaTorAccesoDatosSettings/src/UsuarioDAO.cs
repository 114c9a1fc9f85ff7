using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using BeltaTor.Entidades.Settings;

namespace BeltaTor.AccesoDatos.Settings
{
    /// <summary>
    /// Lee los usuarios de Usuarios.xml, en la carpeta base de la aplicación.
    /// </summary>
    public static class UsuarioDAO
    {
        public static List<Usuario> ObtenerUsuarios()
        {
            XmlSerializer serializador = new XmlSerializer(typeof(List<Usuario>), new XmlRootAttribute("Usuarios"));
            using (FileStream archivo = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Usuarios.xml")))
            {
                return (List<Usuario>)serializador.Deserialize(archivo);
            }
        }
    }
}
