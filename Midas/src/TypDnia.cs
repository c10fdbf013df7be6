namespace Midas
{
    /// <summary>
    /// Classification of a day in the time record. Normalny, Swiateczny, Wolny and NieDotyczy
    /// describe the calendar status of the day, the Pre/Post members mark the days around a
    /// holiday or day off, and the remaining members name the absence a special day carries.
    /// The value is held only in memory and shown by name; nothing stores it as a number.
    /// </summary>
    public enum TypDnia
    {
        Normalny,
        Swiateczny,
        Wolny,
        PreSwiateczny,
        PostSwiateczny,
        PreWolny,
        PostWolny,
        NieDotyczy,
        Brak,
        Chorobowe100,
        Chorobowe80,
        Chorobowe70,
        UrlopWypoczynkowy,
        UrlopOkolicznosciowy,
        UrlopBezplatny,
        zasilekWypadkowy
    }
}
