using RENSATO.Entities.Core;

namespace RENSATO.Entities.Gemed.Base.Enums
{
    /// <summary>
    /// Starts at 1, so 0 is not a valid service.
    /// </summary>
    public enum Servicos
    {
         Abrasf = 1,
         // The spelling WebService.CriarObjeto (RENSATO.UI.WindowsServices.Communicator) uses.
         Servicos = Abrasf
    }
}
