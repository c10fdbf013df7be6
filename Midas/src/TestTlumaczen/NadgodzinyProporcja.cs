namespace TestTlumaczen
{
    /// <summary>
    /// Proportion in which overtime is given back as time off.
    /// </summary>
    public enum NadgodzinyProporcja
    {
        JedenDoJeden
    }
}
