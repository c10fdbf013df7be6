namespace Midas
{
    public static partial class Pomocnicze
    {
        /// <summary>
        /// The contract kind stored with a payment (typUmowy): 1 a mandate contract, 2 a contract
        /// for specific work; 0 is an employment contract.
        /// </summary>
        public enum RodzajeUmow
        {
            Zlecenie = 1,
            NaDzielo = 2
        }

        /// <summary>
        /// How lump sums are found when they are deleted: by the employee they are assigned to,
        /// otherwise by their payment.
        /// </summary>
        public enum TypRyczaltu
        {
            PrzypisaniDoPracownika
        }
    }
}
