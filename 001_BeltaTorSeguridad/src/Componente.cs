/*
 * Encodes a string by XOR-ing each UTF-8 byte with a key derived from the date, then applies
 * Base64 with "+" swapped for "|"; the decoders reverse these steps. codificar and the
 * one-argument decodificar compute the key the same way, so a string decodes correctly only while
 * that key is unchanged. The two-argument overload takes the key from the caller instead.
 */
using System;
using System.Text;
using System.Security.Permissions;

namespace BeltaTor.Seguridad
{
    /// <summary>
    /// Desenglosar strings simples verificando que no sea modificada por 3eros.
    /// </summary>
    [StrongNameIdentityPermission(SecurityAction.LinkDemand, PublicKey = Comun.PublicKey)]
    public sealed class Componente
    {
        [StrongNameIdentityPermissionAttribute(SecurityAction.PermitOnly,  PublicKey = Comun.PublicKey)]
        public string codificar(string strACodificar)
        {
            // Shifting local time back four hours moves the key change from midnight to 04:00
            // local.
            DateTime now = DateTime.Now.AddHours(-4);
            // The key is month plus day, from 2 to 43; for example, March 5 gives 8.
            int llave = now.Month + now.Day;

            byte[] byte_codificado = System.Text.Encoding.UTF8.GetBytes(strACodificar);

            for (int i = 0; i < byte_codificado.Length; i++)
            {
                // The key and the byte are both below 256, so the XOR fits in a byte; with key 8,
                // 'A' (65) becomes 73.
                byte_codificado[i] = Convert.ToByte(llave ^ byte_codificado[i]);
            }

            return Convert.ToBase64String(byte_codificado).Replace("+", "|"); // convert rocat ->> base64
        }

        [StrongNameIdentityPermission(SecurityAction.LinkDemand, PublicKey = Comun.PublicKey)]
        public static string decodificar(string strADecodificar)
        {
            DateTime now = DateTime.Now.AddHours(-4);
            int llave = now.Month + now.Day;

            // Input that is not valid Base64 after the swap makes FromBase64String throw
            // FormatException.
            byte[] byte_decodificado = Convert.FromBase64String(strADecodificar.Replace("|", "+")); // convert rocat ->> base64

            for (int i = 0; i < byte_decodificado.Length; i++)
            {
                // XOR is its own inverse, so the same key restores the original bytes.
                byte_decodificado[i] = Convert.ToByte(llave ^ byte_decodificado[i]);
            }

            return System.Text.Encoding.UTF8.GetString(byte_decodificado);
        }

        [StrongNameIdentityPermission(SecurityAction.LinkDemand, PublicKey = Comun.PublicKey)]
        public static string decodificar(string strADecodificar, int llave)
        {
            byte[] byte_decodificado = Convert.FromBase64String(strADecodificar.Replace("|", "+")); // convert rocat ->> base64

            for (int i = 0; i < byte_decodificado.Length; i++)
            {
                byte_decodificado[i] = Convert.ToByte(llave ^ byte_decodificado[i]);
            }

            return System.Text.Encoding.UTF8.GetString(byte_decodificado);
        }
    }
}
