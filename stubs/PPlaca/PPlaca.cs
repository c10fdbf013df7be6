// Stands in for PPlaca, the licensing module that decodes registration codes (Przelicz) and
// rights/update files (PrzeliczAktualizacje). The module is not part of this build and no key is
// known here, so this stand-in refuses every code and every file: the licence check stays in
// force and nothing passes it.
using System;
using System.IO;

namespace Midas
{
    /// <summary>
    /// The licence decoder. Both methods throw for every input, which is how their callers treat
    /// a code or a rights file that does not decode: the code window answers "Niewłaściwy kod",
    /// the start asks for a code, and a rights file counts as unreadable.
    /// </summary>
    public static class PPlaca
    {
        /// <summary>
        /// Decodes a registration code into its limits. Here every code is refused.
        /// </summary>
        public static string Przelicz(string kod)
        {
            if (kod == null)
                throw new ArgumentNullException("kod");
            throw new FormatException("Niewłaściwy kod: moduł licencji nie przyjmuje w tej wersji żadnego kodu.");
        }

        /// <summary>
        /// Decodes a rights/update file. Here every file is refused.
        /// </summary>
        public static byte[] PrzeliczAktualizacje(Stream plik)
        {
            if (plik == null)
                throw new ArgumentNullException("plik");
            throw new InvalidDataException("Plik uprawnień nie został rozpoznany: moduł licencji nie przyjmuje w tej wersji żadnego pliku.");
        }
    }
}
