namespace Midas
{
    /// <summary>
    /// One choice of a list a combo box offers: Name is the value the bound data holds
    /// (SelectedValuePath="Name"), Opis is what the user sees.
    /// </summary>
    public class PozycjaListy
    {
        public string Name { get; private set; }
        public string Opis { get; private set; }

        public PozycjaListy(string name, string opis)
        {
            Name = name;
            Opis = opis;
        }

        public override string ToString()
        {
            return Opis;
        }
    }
}
