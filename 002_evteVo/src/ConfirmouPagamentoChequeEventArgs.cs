/*
 * Event arguments that hold one FluxoExtDataTable, set once by the constructor and exposed through
 * a property with no setter.
 */
using System;

public class ConfirmouPagamentoChequeEventArgs: EventArgs
{
    private evteVo.Fluxo.dsFluxo.FluxoExtDataTable lFluxoExtDataTable;

    public evteVo.Fluxo.dsFluxo.FluxoExtDataTable FluxoExtDataTable
    {
        get
        {
            return lFluxoExtDataTable;
        }
    }

    public ConfirmouPagamentoChequeEventArgs(evteVo.Fluxo.dsFluxo.FluxoExtDataTable pFluxoExtDataTable)
    {
        // Null is stored as given, and the property then returns null.
        lFluxoExtDataTable = pFluxoExtDataTable;
    }
}
