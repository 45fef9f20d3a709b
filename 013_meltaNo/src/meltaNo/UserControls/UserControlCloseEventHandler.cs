namespace meltaNo.UserControls
{
    /// <summary>
    /// Pedido do controle para fechar a tela que o hospeda (botão Fechar).
    /// </summary>
    public delegate void UserControlCloseEventHandler(object sender, System.EventArgs e);
}
