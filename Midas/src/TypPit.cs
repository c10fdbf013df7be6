namespace Midas
{
    /// <summary>
    /// The tax form a ClassesPIT instance builds; it selects the schema and template files.
    /// </summary>
    public enum TypPit
    {
        ePIT11,
        ePIT12,
        ePIT40,
        ePIT4R,
        ePIT8AR
    }
}
