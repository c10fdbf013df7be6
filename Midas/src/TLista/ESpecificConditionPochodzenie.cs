namespace TLista
{
    /// <summary>
    /// Origin of a specific condition noted on a period; a new period has none.
    /// </summary>
    public enum ESpecificConditionPochodzenie
    {
        scBrak
    }
}
