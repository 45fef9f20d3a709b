namespace wcGmcRelTISS.wsRelTISS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetRelatoriosCompletedEventHandler(object sender, GetRelatoriosCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetRelCaixaDiarioCompletedEventHandler(object sender, GetRelCaixaDiarioCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetRelCaixaDiario2CompletedEventHandler(object sender, GetRelCaixaDiario2CompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetRelTissSpSadtCompletedEventHandler(object sender, GetRelTissSpSadtCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetRelTissOutrasDespesasCompletedEventHandler(object sender, GetRelTissOutrasDespesasCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetRelTissSpSadtGeralCompletedEventHandler(object sender, GetRelTissSpSadtGeralCompletedEventArgs e);
}
