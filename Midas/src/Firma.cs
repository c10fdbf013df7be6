/*
 * Plain record of text details such as name, tax ids, address, contact and bank fields, plus two
 * flags.
 */
namespace Midas {   
    public class Firma {
        public int ID;
        /// <summary>
        /// Every string starts empty, so an unset field reads as an empty string rather than null.
        /// </summary>
        public string nazwa = "", nIP = "", rEGON = "", numer = "", ulica = "", kod = "", 
                      miasto = "", telefon = "", email = "", konto = "", bank = "", repImie = "",
                      repNazwisko = "", repStanowisko = "", nazwaSkrocona = "", gmina="" ;
        public string numerLokalu = "", sporzadzaImie = "", sporzadzaNazwisko="", osFizycznaREGON = "",osFizycznaNazwa = "";     
        public bool powyzej24Miesiecy = false;
        public bool czyOsobaFizyczna = false;
    }  
}
