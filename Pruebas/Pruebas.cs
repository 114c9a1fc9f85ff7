/*
 * xUnit tests checking that Componente round-trips text with and without an explicit
 * month-plus-day key, and that Usuario_LN.GetUser yields the expected names in order.
 */
using System;
using System.Linq;
using BeltaTor.Seguridad;
using BeltaTor.LogicaNegocios.Settings;
using Xunit;

namespace Pruebas
{
    public class Pruebas
    {
        [Fact]
        public void CodificarSeDecodificaConLaLlaveDelDia()
        {
            // The key below is built from this clock shifted back four hours, not the plain local
            // date.
            DateTime now = DateTime.Now.AddHours(-4);
            string codificado = new Componente().codificar("Hola mundo");

            Assert.NotEqual("Hola mundo", codificado);
            Assert.Equal("Hola mundo", Componente.decodificar(codificado));
            Assert.Equal("Hola mundo", Componente.decodificar(codificado, now.Month + now.Day));
        }

        [Fact]
        public void DecodificarConLlaveDadaLeeBarraComoMas()
        {
            Assert.Equal("hola", Componente.decodificar("en1|cw==", 18));
        }

        [Fact]
        public void GetUserDevuelveLosUsuariosDelXml()
        {
            // Order matters: Assert.Equal compares the sequences element by element.
            Assert.Equal(new[] { "admin", "operador" }, Usuario_LN.GetUser().Select(u => u.Nombre));
        }
    }
}
