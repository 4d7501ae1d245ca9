namespace Pelratia.Base.CodeGenerator
{
    /// <summary>
    /// Which code an unlock dialog asks for.
    /// </summary>
    public enum CodeType
    {
        Unlock,
        Manager,
    }
}
