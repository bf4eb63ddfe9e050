/*
 * Carries one user name string, Usuario, with no checks on it.
 */
namespace DalveDex.Models
{
    public class UsuarioLoginModel
    {
        public string Usuario { get; set; }
    }
}
