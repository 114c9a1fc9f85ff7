/*
 * Passes the first command-line argument to an instance's codificar, prints that result and what
 * the static decodificar returns for it, then prints the Nombre of each user from
 * Usuario_LN.GetUser.
 */
using System;
using BeltaTor.Seguridad;
using BeltaTor.Entidades.Settings;
using BeltaTor.LogicaNegocios.Settings;

namespace Ejemplo
{
    /// <summary>
    /// Codifica el texto dado, lo decodifica y lista los usuarios.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Running with no arguments makes args[0] throw IndexOutOfRangeException before
            // anything is printed.
            string codificado = new Componente().codificar(args[0]);
            Console.WriteLine(codificado);
            Console.WriteLine(Componente.decodificar(codificado));

            foreach (Usuario usuario in Usuario_LN.GetUser())
            {
                Console.WriteLine(usuario.Nombre);
            }
        }
    }
}
