namespace GridDevExpress
{
    /// <summary>
    /// Nome antigo do CalleTia.GridContainer, usado por telas que ainda o referenciam assim.
    /// </summary>
    public class GridContainer : CalleTia.GridContainer { }
}
