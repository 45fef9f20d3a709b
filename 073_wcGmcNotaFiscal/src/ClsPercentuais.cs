/// <summary>
/// Holds PIS, Cofins and CSLL rates, dividing each given percentage by 100, so 5 becomes 0.05.
/// </summary>
class clsPercentuais
{
    public decimal PercPIS { get; }
    public decimal PercCofins { get; }
    public decimal PercCSLL { get; set; }
    public clsPercentuais(decimal pPercPIS, decimal pPercCofins, decimal pPercCSLL)
    {
        PercPIS = pPercPIS / 100;
        PercCofins = pPercCofins / 100;
        PercCSLL = pPercCSLL / 100;
    }
}
