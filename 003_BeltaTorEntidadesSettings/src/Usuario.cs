namespace BeltaTor.Entidades.Settings
{
    /// <summary>
    /// Usuario de la configuración.
    /// </summary>
    public class Usuario
    {
        public string Nombre { get; set; }
    }
}
