namespace TestTlumaczen
{
    /// <summary>
    /// Kind of an overtime entry: on-call time (paid 100% or 50%), night or day overtime.
    /// </summary>
    public enum TypNadgodzin
    {
        Dyzur,
        Dyzur50,
        Nocne,
        Dzienne
    }
}
