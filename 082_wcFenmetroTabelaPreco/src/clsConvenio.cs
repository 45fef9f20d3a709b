/// <summary>
/// Holds a convenio id and name; formatting an instance as text gives only its name.
/// </summary>
class clsConvenio
{
    public int IdConvenio;
    public string Nome;

    public override string ToString()
    {
        // Null when built with the empty constructor and Nome never assigned.
        return this.Nome; 
    }

    public clsConvenio()
    {
    }

    public clsConvenio(int pIdConvenio, string pNome)
    {
        IdConvenio = pIdConvenio;
        Nome = pNome;
    }
}
