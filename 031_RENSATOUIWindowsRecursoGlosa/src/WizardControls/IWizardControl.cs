namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    /// <summary>
    /// A step of the appeal wizard. Finalizar accepts the step's data (false keeps the wizard on the step).
    /// </summary>
    public interface IWizardControl
    {
        bool Finalizar();
    }
}
