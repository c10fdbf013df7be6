namespace Midas {
  
  
  /// <summary>
  ///Represents a strongly typed in-memory cache of data.
  ///</summary>
  public partial class DSEwidencja : global::System.Data.DataSet {
                
      /// <summary>
      ///Represents strongly named DataRow class.
      ///</summary>
      public partial class PasekRow : global::System.Data.DataRow {
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UWypadkowePlatnik {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UWypadkowePlatnikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePlatnik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UWypadkowePlatnikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UWypadkowePracownik {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UWypadkowePracownikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePracownik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UWypadkowePracownikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UZdrowotnePlatnik {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UZdrowotnePlatnikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePlatnik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UZdrowotnePlatnikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UZdrowotnePracownik {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UZdrowotnePracownikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePracownik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UZdrowotnePracownikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double ZalDoPodatku {
              get {
                  try {
                      return ((double)(this[this.tablePasek.ZalDoPodatkuColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ZalDoPodatku\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.ZalDoPodatkuColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double BazaDoZdrowotnego {
              get {
                  try {
                      return ((double)(this[this.tablePasek.BazaDoZdrowotnegoColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'BazaDoZdrowotnego\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.BazaDoZdrowotnegoColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string UZdrowotneDoOdliczeniaPrac {
              get {
                  try {
                      return ((string)(this[this.tablePasek.UZdrowotneDoOdliczeniaPracColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotneDoOdliczeniaPrac\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UZdrowotneDoOdliczeniaPracColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string Start {
              get {
                  try {
                      return ((string)(this[this.tablePasek.StartColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'Start\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.StartColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string Stop {
              get {
                  try {
                      return ((string)(this[this.tablePasek.StopColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'Stop\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.StopColumn] = value;
              }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UEmerytalnePlatnikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UEmerytalnePlatnikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePlatnikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UEmerytalnePlatnikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UEmerytalnePracownikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UEmerytalnePracownikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePracownikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UEmerytalnePracownikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double URentowePlatnikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.URentowePlatnikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'URentowePlatnikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.URentowePlatnikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double URentowePracownikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.URentowePracownikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'URentowePracownikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.URentowePracownikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UChorobowePlatnikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UChorobowePlatnikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePlatnikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UChorobowePlatnikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UChorobowePracownikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UChorobowePracownikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePracownikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UChorobowePracownikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UZdrowotnePracownikFullKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UZdrowotnePracownikFullKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePracownikFullKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UZdrowotnePracownikFullKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UZdrowotnePracownikDoOdliczeniaKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UZdrowotnePracownikDoOdliczeniaKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePracownikDoOdliczeniaKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UZdrowotnePracownikDoOdliczeniaKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UZdrowotnePracownikRedukcjaDoWysokosciZaliczki {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UZdrowotnePracownikRedukcjaDoWysokosciZaliczkiColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePracownikRedukcjaDoWysokosciZaliczki\' in table " +
                              "\'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UZdrowotnePracownikRedukcjaDoWysokosciZaliczkiColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UWypadkowePlatnikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UWypadkowePlatnikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePlatnikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UWypadkowePlatnikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UWypadkowePracownikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UWypadkowePracownikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePracownikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UWypadkowePracownikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double ZaliczkaDoPodatkuPodstawaKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.ZaliczkaDoPodatkuPodstawaKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ZaliczkaDoPodatkuPodstawaKwota\' in table \'Pasek\' is DBNull" +
                              ".", e);
                  }
              }
              set {
                  this[this.tablePasek.ZaliczkaDoPodatkuPodstawaKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double ZaliczkaDoPodatkuKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.ZaliczkaDoPodatkuKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ZaliczkaDoPodatkuKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.ZaliczkaDoPodatkuKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double ZaliczkaDoUrzeduSkarbowegoKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.ZaliczkaDoUrzeduSkarbowegoKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ZaliczkaDoUrzeduSkarbowegoKwota\' in table \'Pasek\' is DBN" +
                              "ull.", e);
                  }
              }
              set {
                  this[this.tablePasek.ZaliczkaDoUrzeduSkarbowegoKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public double UZdrowotnePlatnikKwota {
              get {
                  try {
                      return ((double)(this[this.tablePasek.UZdrowotnePlatnikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotnePlatnikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UZdrowotnePlatnikKwotaColumn] = value;
              }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string DniNominalne {
              get {
                  try {
                      return ((string)(this[this.tablePasek.DniNominalneColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'DniNominalne\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.DniNominalneColumn] = value;
              }
          }

          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string ChoroboweFP {
              get {
                  try {
                      return ((string)(this[this.tablePasek.ChoroboweFPColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweFP\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.ChoroboweFPColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string ChoroboweZUS {
              get {
                  try {
                      return ((string)(this[this.tablePasek.ChoroboweZUSColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweZUS\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.ChoroboweZUSColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string ChoroboweFPKwota {
              get {
                  try {
                      return ((string)(this[this.tablePasek.ChoroboweFPKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweFPKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.ChoroboweFPKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string ChoroboweZUSKwota {
              get {
                  try {
                      return ((string)(this[this.tablePasek.ChoroboweZUSKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweZUSKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.ChoroboweZUSKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string Netto {
              get {
                  try {
                      return ((string)(this[this.tablePasek.NettoColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'Netto\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.NettoColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string DoWyplaty {
              get {
                  try {
                      return ((string)(this[this.tablePasek.DoWyplatyColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'DoWyplaty\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.DoWyplatyColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string UFunduszPracyPlatnik {
              get {
                  try {
                      return ((string)(this[this.tablePasek.UFunduszPracyPlatnikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UFunduszPracyPlatnik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UFunduszPracyPlatnikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string UFGSPPlatnik {
              get {
                  try {
                      return ((string)(this[this.tablePasek.UFGSPPlatnikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UFGSPPlatnik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UFGSPPlatnikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string UFunduszPracyPlatnikKwota {
              get {
                  try {
                      return ((string)(this[this.tablePasek.UFunduszPracyPlatnikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UFunduszPracyPlatnikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UFunduszPracyPlatnikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string UFGSPPlatnikKwota {
              get {
                  try {
                      return ((string)(this[this.tablePasek.UFGSPPlatnikKwotaColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'UFGSPPlatnikKwota\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.UFGSPPlatnikKwotaColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string Brutto {
              get {
                  try {
                      return ((string)(this[this.tablePasek.BruttoColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'Brutto\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.BruttoColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string PodstawaEmerytalne {
              get {
                  try {
                      return ((string)(this[this.tablePasek.PodstawaEmerytalneColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'PodstawaEmerytalne\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.PodstawaEmerytalneColumn]=  value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string PodstawaRentowe {
              get {
                  try {
                      return ((string)(this[this.tablePasek.PodstawaRentoweColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'PodstawaRentowe\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.PodstawaRentoweColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string PodstawaChorobowe {
              get {
                  try {
                      return ((string)(this[this.tablePasek.PodstawaChoroboweColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'PodstawaChorobowe\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.PodstawaChoroboweColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string PodstawaWypadkowe {
              get {
                  try {
                      return ((string)(this[this.tablePasek.PodstawaWypadkoweColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'PodstawaWypadkowe\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.PodstawaWypadkoweColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string PodstawaPodatek {
              get {
                  try {
                      return ((string)(this[this.tablePasek.PodstawaPodatekColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'PodstawaPodatek\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.PodstawaPodatekColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string SumySkladekPracownik {
              get {
                  try {
                      return ((string)(this[this.tablePasek.SumySkladekPracownikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'SumySkladekPracownik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.SumySkladekPracownikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string SumySkladekPlatnik {
              get {
                  try {
                      return ((string)(this[this.tablePasek.SumySkladekPlatnikColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'SumySkladekPlatnik\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.SumySkladekPlatnikColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public string DFunkcyjny {
              get {
                  try {
                      return ((string)(this[this.tablePasek.DFunkcyjnyColumn]));
                  }
                  catch (global::System.InvalidCastException e) {
                      throw new global::System.Data.StrongTypingException("The value for column \'DFunkcyjny\' in table \'Pasek\' is DBNull.", e);
                  }
              }
              set {
                  this[this.tablePasek.DFunkcyjnyColumn] = value;
              }
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsPpodstawowaNull() {
              return this.IsNull(this.tablePasek.PpodstawowaColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetPpodstawowaNull() {
              this[this.tablePasek.PpodstawowaColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsPremiaNull() {
              return this.IsNull(this.tablePasek.PremiaColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetPremiaNull() {
              this[this.tablePasek.PremiaColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsDStazowyNull() {
              return this.IsNull(this.tablePasek.DStazowyColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetDStazowyNull() {
              this[this.tablePasek.DStazowyColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsInneDodatkiNull() {
              return this.IsNull(this.tablePasek.InneDodatkiColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetInneDodatkiNull() {
              this[this.tablePasek.InneDodatkiColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUEmerytalnePlatnikNull() {
              return this.IsNull(this.tablePasek.UEmerytalnePlatnikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUEmerytalnePlatnikNull() {
              this[this.tablePasek.UEmerytalnePlatnikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUEmerytalnePracownikNull() {
              return this.IsNull(this.tablePasek.UEmerytalnePracownikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUEmerytalnePracownikNull() {
              this[this.tablePasek.UEmerytalnePracownikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsURentowePlatnikNull() {
              return this.IsNull(this.tablePasek.URentowePlatnikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetURentowePlatnikNull() {
              this[this.tablePasek.URentowePlatnikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsURentowePracownikNull() {
              return this.IsNull(this.tablePasek.URentowePracownikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetURentowePracownikNull() {
              this[this.tablePasek.URentowePracownikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUChorobowePlatnikNull() {
              return this.IsNull(this.tablePasek.UChorobowePlatnikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUChorobowePlatnikNull() {
              this[this.tablePasek.UChorobowePlatnikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUChorobowePracownikNull() {
              return this.IsNull(this.tablePasek.UChorobowePracownikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUChorobowePracownikNull() {
              this[this.tablePasek.UChorobowePracownikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUWypadkowePlatnikNull() {
              return this.IsNull(this.tablePasek.UWypadkowePlatnikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUWypadkowePlatnikNull() {
              this[this.tablePasek.UWypadkowePlatnikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUWypadkowePracownikNull() {
              return this.IsNull(this.tablePasek.UWypadkowePracownikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUWypadkowePracownikNull() {
              this[this.tablePasek.UWypadkowePracownikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUZdrowotnePlatnikNull() {
              return this.IsNull(this.tablePasek.UZdrowotnePlatnikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUZdrowotnePlatnikNull() {
              this[this.tablePasek.UZdrowotnePlatnikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUZdrowotnePracownikNull() {
              return this.IsNull(this.tablePasek.UZdrowotnePracownikColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUZdrowotnePracownikNull() {
              this[this.tablePasek.UZdrowotnePracownikColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsZalDoPodatkuNull() {
              return this.IsNull(this.tablePasek.ZalDoPodatkuColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetZalDoPodatkuNull() {
              this[this.tablePasek.ZalDoPodatkuColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsBazaDoZdrowotnegoNull() {
              return this.IsNull(this.tablePasek.BazaDoZdrowotnegoColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetBazaDoZdrowotnegoNull() {
              this[this.tablePasek.BazaDoZdrowotnegoColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUZdrowotneDoOdliczeniaPracNull() {
              return this.IsNull(this.tablePasek.UZdrowotneDoOdliczeniaPracColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUZdrowotneDoOdliczeniaPracNull() {
              this[this.tablePasek.UZdrowotneDoOdliczeniaPracColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsStartNull() {
              return this.IsNull(this.tablePasek.StartColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetStartNull() {
              this[this.tablePasek.StartColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsStopNull() {
              return this.IsNull(this.tablePasek.StopColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetStopNull() {
              this[this.tablePasek.StopColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUEmerytalnePlatnikKwotaNull() {
              return this.IsNull(this.tablePasek.UEmerytalnePlatnikKwotaColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUEmerytalnePlatnikKwotaNull() {
              this[this.tablePasek.UEmerytalnePlatnikKwotaColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsUEmerytalnePracownikKwotaNull() {
              return this.IsNull(this.tablePasek.UEmerytalnePracownikKwotaColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetUEmerytalnePracownikKwotaNull() {
              this[this.tablePasek.UEmerytalnePracownikKwotaColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsURentowePlatnikKwotaNull() {
              return this.IsNull(this.tablePasek.URentowePlatnikKwotaColumn);
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public void SetURentowePlatnikKwotaNull() {
              this[this.tablePasek.URentowePlatnikKwotaColumn] = global::System.Convert.DBNull;
          }
          
          [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
          public bool IsURentowePracownikKwotaNull() {
              return this.IsNull(this.tablePasek.URentowePracownikKwotaColumn);
          }
      }
  }
}

#pragma warning restore 1591
