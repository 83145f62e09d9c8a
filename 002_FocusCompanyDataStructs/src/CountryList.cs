/*
 * Builds a fixed, in-memory lookup table in the constructor: each entry is one CompanyPair holding
 * a display name, a code and a currency code. Entries are appended in the order written, so list
 * index follows source order. The class is itself a List<CompanyPair>, so callers search it with
 * the ordinary list and LINQ methods. Nothing here sorts, indexes or checks for duplicates. Some
 * names and codes occur more than once, so a search returns whichever match comes first in this
 * order. Each new instance creates its own entries.
 */
using System.Collections.Generic;

namespace Focus.Company.DataStructs
{
    /// <summary>
    /// Adds a descriptive name to an ISO code
    /// </summary>
    public class CountryList : List<CompanyPair>
    {
        /// <summary>
        /// Creates the list.
        /// </summary>
        public CountryList()
        {
            // One local is reused for every entry. Each assignment below points it at a newly
            // created CompanyPair instead of changing the previous one, so entries already passed
            // to Add are not altered by the lines after them.
            CompanyPair pair;
            // Becomes index 0. The written order mostly follows Name but not strictly: Kinshasa
            // follows Congo/Brazzaville, and a second Samoa sits after Western Sahara. Code that
            // needs alphabetical order must sort the list itself. Code that relies on index
            // positions shifts if entries are inserted or moved.
            pair = new CompanyPair() { Name = "Afghanistan", Code = "AFG", CurrencyCode = "AFN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Albania", Code = "ALB", CurrencyCode = "ALL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Algeria", Code = "DZA", CurrencyCode = "DZD" };
            Add(pair);
            // This is the first entry whose CurrencyCode is USD, far ahead of United States of
            // America. A first-match search such as Find(p => p.CurrencyCode == "USD") therefore
            // returns American Samoa. Mapping a currency back to one country this way depends
            // entirely on the order here.
            pair = new CompanyPair() { Name = "American Samoa", Code = "ASM", CurrencyCode = "USD" };
            Add(pair);
            // Likewise the first EUR entry, so a first-match search by currency EUR yields
            // Andorra, not a larger euro country further down.
            pair = new CompanyPair() { Name = "Andorra", Code = "AND", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Angola", Code = "AGO", CurrencyCode = "AOA" };
            Add(pair);
            pair = new CompanyPair() { Name = "Anguilla", Code = "AIA", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Antigua and Barbuda", Code = "ATG", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Argentina", Code = "ARG", CurrencyCode = "ARS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Armenia", Code = "ARM", CurrencyCode = "AMD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Aruba", Code = "ABW", CurrencyCode = "AWG" };
            Add(pair);
            // Code here repeats the full Name instead of holding a three-letter code, as many
            // later entries do (Azores, Jersey, Russia, Sweden). Code can therefore contain
            // spaces, parentheses and lower-case letters, and vary in length. It is also the first
            // AUD entry, so a first-match search for AUD returns it rather than Australia on the
            // next line.
            pair = new CompanyPair() { Name = "Ashmore and Cartier Islands", Code = "Ashmore and Cartier Islands", CurrencyCode = "AUD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Australia", Code = "AUS", CurrencyCode = "AUD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Austria", Code = "AUT", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Azerbaijan", Code = "AZE", CurrencyCode = "AZN" };
            Add(pair);
            // Another name-as-code entry. Under the default ordinal, case-sensitive string
            // equality, a search for "AZORES" or "azores" does not find it; only the exact text
            // matches.
            pair = new CompanyPair() { Name = "Azores", Code = "Azores", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bahamas", Code = "BHS", CurrencyCode = "BSD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bahrain", Code = "BHR", CurrencyCode = "BHD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bajan (Barbados)", Code = "Bajan (Barbados)", CurrencyCode = "BBD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Balearic Islands", Code = "Balearic Islands", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bangladesh", Code = "BGD", CurrencyCode = "BDT" };
            Add(pair);
            pair = new CompanyPair() { Name = "Belarus", Code = "BLR", CurrencyCode = "BYR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Belgium", Code = "BEL", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Belize", Code = "BLZ", CurrencyCode = "BZD" };
            Add(pair);
            // CurrencyCode here is the combined text "CFA, XOF", with a comma and a space, not a
            // single code. An exact match on "XOF" finds Cote dIvoire, Mali or Senegal but not
            // this entry, nor Burkina Faso, which uses the same combined text (Cameroon and the
            // Central African Republic have "CFA, XAF").
            pair = new CompanyPair() { Name = "Benin", Code = "BEN", CurrencyCode = "CFA, XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bermuda", Code = "BMU", CurrencyCode = "BMD" };
            Add(pair);
            // Code and CurrencyCode hold the same text, BTN. A search that tests either field for
            // BTN lands on this entry, and a loose search over both fields can match one entry
            // twice. Republic of Macedonia does the same with MKD.
            pair = new CompanyPair() { Name = "Bhutan", Code = "BTN", CurrencyCode = "BTN" };
            Add(pair);
            // This is the second entry named Bhutan, so a search by Name stops at the BTN entry
            // above. This one is reached by its Code text, by index, or by currency. It is the
            // first INR entry, ahead of India, so a first-match search for INR returns Bhutan.
            pair = new CompanyPair() { Name = "Bhutan", Code = "Bhutan", CurrencyCode = "INR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bolivia", Code = "BOL", CurrencyCode = "BOB" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bonaire", Code = "Bonaire", CurrencyCode = "ANG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bosnia and Herzegovina", Code = "BIH", CurrencyCode = "BAM" };
            Add(pair);
            pair = new CompanyPair() { Name = "Botswana", Code = "BWA", CurrencyCode = "BWP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Brazil", Code = "BRA", CurrencyCode = "BRL" };
            Add(pair);
            // The parenthesized suffix keeps this Name distinct from the next one. Several later
            // pairs have the same shape (Brunei, Cuba, Ireland, Kiribati, Panama, Tajikistan): the
            // suffixed Name carries the three-letter Code, and the plain Name repeats itself as
            // Code. This is also the first GBP entry in the list.
            pair = new CompanyPair() { Name = "British Indian Ocean Territory (IOT)", Code = "IOT", CurrencyCode = "GBP" };
            Add(pair);
            // Same territory with a different currency. Searching by Code IOT gives GBP, while
            // searching by Code or Name "British Indian Ocean Territory" gives USD.
            pair = new CompanyPair() { Name = "British Indian Ocean Territory", Code = "British Indian Ocean Territory", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "British Virgin Islands", Code = "British Virgin Islands", CurrencyCode = "USD" };
            Add(pair);
            // Here the suffix in the Name is the currency, BND, not the code. Parentheses in Names
            // therefore carry no single fixed meaning, and code must not parse them.
            pair = new CompanyPair() { Name = "Brunei (BND)", Code = "BRN", CurrencyCode = "BND" };
            Add(pair);
            // The plain Brunei entry uses SGD and comes before Singapore. A first-match search for
            // SGD returns this entry, with Code "Brunei".
            pair = new CompanyPair() { Name = "Brunei", Code = "Brunei", CurrencyCode = "SGD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Bulgaria", Code = "BGR", CurrencyCode = "BGN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Burkina Faso", Code = "BFA", CurrencyCode = "CFA, XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Burma (Myanmar)", Code = "Burma (Myanmar)", CurrencyCode = "MMK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Burundi", Code = "BDI", CurrencyCode = "BIF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cambodia", Code = "KHM", CurrencyCode = "KHR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cameroon", Code = "CMR", CurrencyCode = "CFA, XAF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Canada", Code = "CAN", CurrencyCode = "CAD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Canary Islands", Code = "Canary Islands", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cape Verde", Code = "CPV", CurrencyCode = "CVE" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cayman Islands", Code = "CYM", CurrencyCode = "KYD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Central African Republic", Code = "CAF", CurrencyCode = "CFA, XAF" };
            Add(pair);
            // Together with the next entry, this shares the same Code text. A search by that Code
            // returns this XAF entry, and the XOF entry below is reached only by Name, currency or
            // index. Both sit before Chad, out of alphabetical order. The accented characters must
            // match exactly; ordinal comparison treats é and e as different.
            pair = new CompanyPair() { Name = "Communauté Financière Africaine (XAF)", Code = "Communauté Financière Africaine", CurrencyCode = "XAF" };
            Add(pair);
            // This is the first entry whose CurrencyCode is exactly XOF. A first-match search for
            // XOF returns this currency-area entry, not a country, before Cote dIvoire further
            // down.
            pair = new CompanyPair() { Name = "Communauté Financière Africaine", Code = "Communauté Financière Africaine", CurrencyCode = "XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Chad", Code = "TCD", CurrencyCode = "XAF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Chile", Code = "CHL", CurrencyCode = "CLP" };
            Add(pair);
            pair = new CompanyPair() { Name = "China", Code = "CHN", CurrencyCode = "CNY" };
            Add(pair);
            pair = new CompanyPair() { Name = "Christmas Island", Code = "CXR", CurrencyCode = "AUD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cocos (Keeling) Islands", Code = "CCK", CurrencyCode = "AUD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Colombia", Code = "COL", CurrencyCode = "COP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Comoros", Code = "COM", CurrencyCode = "KMF" };
            Add(pair);
            // This is the first XPF entry, ahead of France (FXX) and French Polynesia, so a
            // currency search for XPF returns this area name with its name-as-code. The ç must
            // match exactly for a Code search to succeed.
            pair = new CompanyPair() { Name = "Comptoirs Français du Pacifique", Code = "Comptoirs Français du Pacifique", CurrencyCode = "XPF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Congo/Brazzaville", Code = "COG", CurrencyCode = "XAF" };
            Add(pair);
            // Placed directly after Congo/Brazzaville rather than under K, which breaks the
            // alphabetical run. Its Code repeats the Name, so no three-letter code leads to this
            // entry.
            pair = new CompanyPair() { Name = "Kinshasa", Code = "Kinshasa", CurrencyCode = "CDF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cook Islands", Code = "COK", CurrencyCode = "NZD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Coral Sea Islands", Code = "Coral Sea Islands", CurrencyCode = "AUD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Costa Rica", Code = "CRI", CurrencyCode = "CRC" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cote dIvoire", Code = "CIV", CurrencyCode = "XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Croatia", Code = "HRV", CurrencyCode = "HRK" };
            Add(pair);
            // Cuba appears twice with different currencies. A search by Code CUB gives CUC, while
            // a search by Name or Code "Cuba" gives CUP from the next entry, because the suffixed
            // Name here never equals "Cuba".
            pair = new CompanyPair() { Name = "Cuba (CUB)", Code = "CUB", CurrencyCode = "CUC" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cuba", Code = "Cuba", CurrencyCode = "CUP" };
            Add(pair);
            // Both Name and Code contain a non-ASCII character. A search with the spelling
            // "Curacao" does not find it under ordinal or default string equality.
            pair = new CompanyPair() { Name = "Curaço", Code = "Curaço", CurrencyCode = "ANG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Cyprus", Code = "CYP", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Czech Republic", Code = "CZE", CurrencyCode = "CZK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Denmark", Code = "DNK", CurrencyCode = "DKK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Djibouti", Code = "DJI", CurrencyCode = "DJF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Dominica", Code = "DMA", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Dominican Republic", Code = "DOM", CurrencyCode = "DOP" };
            Add(pair);
            // Separate from the Netherlands entry further down, which has Code NLD. A Name search
            // for "Netherlands" does not return this entry, and a search for "Dutch (Netherlands)"
            // does not return NLD.
            pair = new CompanyPair() { Name = "Dutch (Netherlands)", Code = "Dutch (Netherlands)", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "East Caribbean", Code = "East Caribbean", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "East Timor", Code = "TMP", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Ecuador", Code = "ECU", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Egypt", Code = "EGY", CurrencyCode = "EGP" };
            Add(pair);
            // The first of two entries with the Name El Salvador. A Name search returns this one
            // with SVC, while the USD entry below is reached by its Code text or by currency.
            pair = new CompanyPair() { Name = "El Salvador", Code = "SLV", CurrencyCode = "SVC" };
            Add(pair);
            // Both El Salvador entries stay in the list. Code that builds a dictionary keyed by
            // Name through Enumerable.ToDictionary gets an ArgumentException on this duplicate, as
            // it would for Bhutan, Swaziland, Tuvalu, Paracel Islands and Samoa.
            pair = new CompanyPair() { Name = "El Salvador", Code = "El Salvador", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Equatorial Guinea", Code = "GNQ", CurrencyCode = "XAF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Eritrea", Code = "ERI", CurrencyCode = "ERN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Estonia", Code = "EST", CurrencyCode = "EEK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Ethiopia", Code = "ETH", CurrencyCode = "ETB" };
            Add(pair);
            // Comes before Europa Island, out of alphabetical order, and stands for a currency
            // area rather than a country. Consumers that expect every entry to be a country must
            // allow for such rows here and at East Caribbean and Communauté Financière Africaine.
            pair = new CompanyPair() { Name = "European Union", Code = "European Union", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Europa Island", Code = "Europa Island", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Falkland Islands", Code = "FLK", CurrencyCode = "FKP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Faroe Islands", Code = "FRO", CurrencyCode = "DKK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Fiji", Code = "FJI", CurrencyCode = "FJD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Finland", Code = "FIN", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "France", Code = "FRA", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "France (FXX)", Code = "FXX", CurrencyCode = "XPF" };
            Add(pair);
            pair = new CompanyPair() { Name = "French Guiana", Code = "GUF", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "French Polynesia", Code = "PYF", CurrencyCode = "XPF" };
            Add(pair);
            pair = new CompanyPair() { Name = "French Southern and Antarctic Lands", Code = "ATF", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Gabon", Code = "GAB", CurrencyCode = "XAF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Gambia", Code = "GMB", CurrencyCode = "GMD" };
            Add(pair);
            // Shares its Code with the next entry. A Code search for "Gaza Strip" returns this ILS
            // entry, and the EGP one is reached only by Name or currency. This is also the first
            // ILS entry, ahead of Israel.
            pair = new CompanyPair() { Name = "Gaza Strip (ILS)", Code = "Gaza Strip", CurrencyCode = "ILS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Gaza Strip", Code = "Gaza Strip", CurrencyCode = "EGP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Georgia", Code = "GEO", CurrencyCode = "GEL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Germany", Code = "DEU", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Ghana", Code = "GHA", CurrencyCode = "GHS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Gibraltar", Code = "GIB", CurrencyCode = "GIP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Greece", Code = "GRC", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Greenland", Code = "GRL", CurrencyCode = "DKK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Grenada", Code = "GRD", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Guadeloupe", Code = "GLP", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Guam", Code = "GUM", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Guatemala", Code = "GTM", CurrencyCode = "GTQ" };
            Add(pair);
            pair = new CompanyPair() { Name = "Guernsey", Code = "Guernsey", CurrencyCode = "GGP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Guinea", Code = "GIN", CurrencyCode = "GNF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Guinea-Bissau", Code = "GNB", CurrencyCode = "XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Guyana", Code = "GUY", CurrencyCode = "GYD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Haiti", Code = "HTI", CurrencyCode = "HTG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Holy See (Vatican City)", Code = "VAT", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Honduras", Code = "HND", CurrencyCode = "HNL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Hong Kong", Code = "HKG", CurrencyCode = "HKD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Hungary", Code = "HUN", CurrencyCode = "HUF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Iceland", Code = "ISL", CurrencyCode = "ISK" };
            Add(pair);
            pair = new CompanyPair() { Name = "India", Code = "IND", CurrencyCode = "INR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Indonesia", Code = "IDN", CurrencyCode = "IDR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Iran", Code = "IRN", CurrencyCode = "IRR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Iraq", Code = "IRQ", CurrencyCode = "IQD" };
            Add(pair);
            // Ireland is split by currency. A Code search for IRL gives EUR here. An exact Name
            // search for "Ireland" skips this entry, because of the suffix, and returns the GBP
            // entry on the next line.
            pair = new CompanyPair() { Name = "Ireland (IRL)", Code = "IRL", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Ireland", Code = "Ireland", CurrencyCode = "GBP" };
            Add(pair);
            // One of three entries for the same islands, all with FKP. Falkland Islands, earlier
            // in the list, is the first FKP match, so currency searches never reach this one or
            // Malvinas (Falkland Islands).
            pair = new CompanyPair() { Name = "Islas Malvinas (Falkland Islands)", Code = "Islas Malvinas (Falkland Islands)", CurrencyCode = "FKP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Isle of Man", Code = "Isle of Man", CurrencyCode = "GBP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Israel", Code = "ISR", CurrencyCode = "ILS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Italy", Code = "ITA", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Jamaica", Code = "JAM", CurrencyCode = "JMD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Japan", Code = "JPN", CurrencyCode = "JPY" };
            Add(pair);
            pair = new CompanyPair() { Name = "Jersey", Code = "Jersey", CurrencyCode = "GBP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Jordan", Code = "JOR", CurrencyCode = "JOD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Juan de Nova", Code = "Juan de Nova", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Kazakhstan", Code = "KAZ", CurrencyCode = "KZT" };
            Add(pair);
            pair = new CompanyPair() { Name = "Kenya", Code = "KEN", CurrencyCode = "KES" };
            Add(pair);
            // As with Cuba and Ireland, Code KIR leads to KID, while the plain Name or Code
            // "Kiribati" on the next line leads to AUD.
            pair = new CompanyPair() { Name = "Kiribati (KIR)", Code = "KIR", CurrencyCode = "KID" };
            Add(pair);
            pair = new CompanyPair() { Name = "Kiribati", Code = "Kiribati", CurrencyCode = "AUD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Kuwait", Code = "KWT", CurrencyCode = "KWD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Kyrgyzstan", Code = "KGZ", CurrencyCode = "KGS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Laos", Code = "LAO", CurrencyCode = "LAK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Latvia", Code = "LVA", CurrencyCode = "LVL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Lebanon", Code = "LBN", CurrencyCode = "LBP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Lesotho", Code = "LSO", CurrencyCode = "LSL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Liberia", Code = "LBR", CurrencyCode = "LRD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Libya", Code = "LBY", CurrencyCode = "LYD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Liechtenstein", Code = "LIE", CurrencyCode = "CHF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Lithuania", Code = "LTU", CurrencyCode = "LTL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Luxembourg", Code = "LUX", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Macau", Code = "MAC", CurrencyCode = "MOP" };
            Add(pair);
            // Filed among the M names although its Name starts with R. Code and currency are both
            // MKD, so a combined search over both fields matches this one entry through either
            // field.
            pair = new CompanyPair() { Name = "Republic of Macedonia", Code = "MKD", CurrencyCode = "MKD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Madagascar", Code = "MDG", CurrencyCode = "MGA" };
            Add(pair);
            pair = new CompanyPair() { Name = "Madeira Islands", Code = "Madeira Islands", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Malawi", Code = "MWI", CurrencyCode = "MWK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Malaysia", Code = "MYS", CurrencyCode = "MYR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Maldives", Code = "MDV", CurrencyCode = "MVR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Mali", Code = "MLI", CurrencyCode = "XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Malta", Code = "MLT", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Malvinas (Falkland Islands)", Code = "Malvinas (Falkland Islands)", CurrencyCode = "FKP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Marshall Islands", Code = "MHL", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Martinique", Code = "MTQ", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Mauritania", Code = "MRT", CurrencyCode = "MRO" };
            Add(pair);
            pair = new CompanyPair() { Name = "Mauritius", Code = "MUS", CurrencyCode = "MUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Mayotte", Code = "MYT", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Mexico", Code = "MEX", CurrencyCode = "MXN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Micronesia", Code = "FSM", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Midway Islands", Code = "Midway Islands", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Moldova", Code = "MDA", CurrencyCode = "MDL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Monaco", Code = "MCO", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Mongolia", Code = "MNG", CurrencyCode = "MNT" };
            Add(pair);
            pair = new CompanyPair() { Name = "Montenegro", Code = "MNE", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Montserrat", Code = "MSR", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Morocco", Code = "MAR", CurrencyCode = "MAD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Mozambique", Code = "MOZ", CurrencyCode = "MZN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Myanmar (Burma)", Code = "MMR", CurrencyCode = "MMK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Namibia", Code = "NAM", CurrencyCode = "NAD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Nauru", Code = "NRU", CurrencyCode = "AUD" };
            Add(pair);
            // Shares its Code with the next entry. A Code search for "Navassa" returns HTG here,
            // and Haiti earlier in the list is the first HTG entry anyway.
            pair = new CompanyPair() { Name = "Navassa (HTG)", Code = "Navassa", CurrencyCode = "HTG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Navassa", Code = "Navassa", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Nepal", Code = "NPL", CurrencyCode = "NPR" };
            Add(pair);
            // Sits before the plain Netherlands entry, so a prefix search such as
            // StartsWith("Netherlands") returns Netherlands Antilles first, while an exact match
            // returns NLD.
            pair = new CompanyPair() { Name = "Netherlands Antilles", Code = "ANT", CurrencyCode = "ANG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Netherlands", Code = "NLD", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "New Caledonia", Code = "NCL", CurrencyCode = "XPF" };
            Add(pair);
            pair = new CompanyPair() { Name = "New Zealand", Code = "NZL", CurrencyCode = "NZD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Nicaragua", Code = "NIC", CurrencyCode = "NIO" };
            Add(pair);
            pair = new CompanyPair() { Name = "Niger", Code = "NER", CurrencyCode = "XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Nigeria", Code = "NGA", CurrencyCode = "NGN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Niue", Code = "NIU", CurrencyCode = "NZD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Norfolk Island", Code = "NFK", CurrencyCode = "AUD" };
            Add(pair);
            // Has no three-letter code: Code repeats the Name, as for South Korea, Russia and
            // Sweden. A lookup by a three-letter code for any of these finds nothing in this list.
            pair = new CompanyPair() { Name = "North Korea", Code = "North Korea", CurrencyCode = "KPW" };
            Add(pair);
            pair = new CompanyPair() { Name = "Northern Mariana Islands", Code = "MNP", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Norway", Code = "NOR", CurrencyCode = "NOK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Oman", Code = "OMN", CurrencyCode = "OMR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Pakistan", Code = "PAK", CurrencyCode = "PKR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Palau", Code = "PLW", CurrencyCode = "USD" };
            Add(pair);
            // Code PAN maps to PAB, while the plain Name or Code "Panama" on the next line maps to
            // USD. Which currency a caller gets depends on which field it searches.
            pair = new CompanyPair() { Name = "Panama (PAB)", Code = "PAN", CurrencyCode = "PAB" };
            Add(pair);
            pair = new CompanyPair() { Name = "Panama", Code = "Panama", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Papua New Guinea", Code = "PNG", CurrencyCode = "PGK" };
            Add(pair);
            // This entry and the next have the same Name and the same Code, and differ only in
            // currency. Any search by Name or Code returns this CNY entry; China, earlier in the
            // list, is still the first CNY match.
            pair = new CompanyPair() { Name = "Paracel Islands", Code = "Paracel Islands", CurrencyCode = "CNY" };
            Add(pair);
            // Reachable only through its currency or its index. It is also the first VND entry,
            // ahead of Vietnam, so a currency search for VND returns Paracel Islands.
            pair = new CompanyPair() { Name = "Paracel Islands", Code = "Paracel Islands", CurrencyCode = "VND" };
            Add(pair);
            pair = new CompanyPair() { Name = "Paraguay", Code = "PRY", CurrencyCode = "PYG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Peru", Code = "PER", CurrencyCode = "PEN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Philippines", Code = "PHL", CurrencyCode = "PHP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Pitcairn Islands", Code = "PCN", CurrencyCode = "NZD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Poland", Code = "POL", CurrencyCode = "PLN" };
            Add(pair);
            pair = new CompanyPair() { Name = "Portugal", Code = "PRT", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Puerto Rico", Code = "PRI", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Qatar", Code = "QAT", CurrencyCode = "QAR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Réunion", Code = "REU", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Romania", Code = "ROM", CurrencyCode = "RON" };
            Add(pair);
            // Name-as-code entry that is also the first RUB match, ahead of the plain Tajikistan
            // entry. A currency search for RUB therefore returns Russia.
            pair = new CompanyPair() { Name = "Russia", Code = "Russia", CurrencyCode = "RUB" };
            Add(pair);
            pair = new CompanyPair() { Name = "Rwanda", Code = "RWA", CurrencyCode = "RWF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saba", Code = "Saba", CurrencyCode = "ANG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saint Helena", Code = "Saint Helena", CurrencyCode = "SHP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saint Kitts and Nevis", Code = "KNA", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saint Lucia", Code = "LCA", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saint Pierre and Miquelon", Code = "Saint Pierre and Miquelon", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saint Vincent and The Grenadines", Code = "VCT", CurrencyCode = "XCD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saint-Martin", Code = "Saint-Martin", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Samoa", Code = "WSM", CurrencyCode = "WST" };
            Add(pair);
            pair = new CompanyPair() { Name = "San Marino", Code = "SMR", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "São Tome and Principe", Code = "STP", CurrencyCode = "STD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Saudi Arabia", Code = "SAU", CurrencyCode = "SAR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Scotland (United Kingdom)", Code = "Scotland (United Kingdom)", CurrencyCode = "GBP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Seborga", Code = "Seborga", CurrencyCode = "SPL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Senegal", Code = "SEN", CurrencyCode = "XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Serbia", Code = "SRB", CurrencyCode = "RSD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Seychelles", Code = "SYC", CurrencyCode = "SCR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Sierra Leone", Code = "SLE", CurrencyCode = "SLL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Singapore", Code = "SGP", CurrencyCode = "SGD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Sint Eustatius", Code = "Sint Eustatius", CurrencyCode = "ANG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Sint Maarten", Code = "Sint Maarten", CurrencyCode = "ANG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Slovakia", Code = "SVK", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Slovenia", Code = "SVN", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Solomon Islands", Code = "SLB", CurrencyCode = "SBD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Somalia", Code = "SOM", CurrencyCode = "SOS" };
            Add(pair);
            pair = new CompanyPair() { Name = "South Africa", Code = "ZAF", CurrencyCode = "ZAR" };
            Add(pair);
            pair = new CompanyPair() { Name = "South Georgia", Code = "South Georgia", CurrencyCode = "GBP" };
            Add(pair);
            pair = new CompanyPair() { Name = "South Korea", Code = "South Korea", CurrencyCode = "KRW" };
            Add(pair);
            pair = new CompanyPair() { Name = "South Sandwich Islands", Code = "South Sandwich Islands", CurrencyCode = "GBP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Spain", Code = "ESP", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Sri Lanka", Code = "LKA", CurrencyCode = "LKR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Sudan", Code = "SDN", CurrencyCode = "SDG" };
            Add(pair);
            pair = new CompanyPair() { Name = "Suriname", Code = "SUR", CurrencyCode = "SRD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Svalbard and Jan Mayen", Code = "SJM", CurrencyCode = "NOK" };
            Add(pair);
            // The first of two Swaziland entries. A Name search returns SWZ with SZL, and the ZAR
            // entry below is reached by its Code text. South Africa precedes both, so it stays the
            // first ZAR match.
            pair = new CompanyPair() { Name = "Swaziland", Code = "SWZ", CurrencyCode = "SZL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Swaziland", Code = "Swaziland", CurrencyCode = "ZAR" };
            Add(pair);
            // Code repeats the Name, so, unlike its neighbours Switzerland (CHE) and Syria (SYR),
            // Sweden cannot be found by a three-letter code.
            pair = new CompanyPair() { Name = "Sweden", Code = "Sweden", CurrencyCode = "SEK" };
            Add(pair);
            pair = new CompanyPair() { Name = "Switzerland", Code = "CHE", CurrencyCode = "CHF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Syria", Code = "SYR", CurrencyCode = "SYP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Taiwan", Code = "TWN", CurrencyCode = "TWD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Tajikistan (TJK)", Code = "TJK", CurrencyCode = "TJS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Tajikistan", Code = "Tajikistan", CurrencyCode = "RUB" };
            Add(pair);
            pair = new CompanyPair() { Name = "Tanzania", Code = "TZA", CurrencyCode = "TZS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Thailand", Code = "THA", CurrencyCode = "THB" };
            Add(pair);
            pair = new CompanyPair() { Name = "Togo", Code = "TGO", CurrencyCode = "XOF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Tokelau", Code = "TKL", CurrencyCode = "NZD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Tonga", Code = "TON", CurrencyCode = "TOP" };
            Add(pair);
            pair = new CompanyPair() { Name = "Transnistria", Code = "Transnistria", CurrencyCode = "MDL" };
            Add(pair);
            pair = new CompanyPair() { Name = "Trinidad and Tobago", Code = "TTO", CurrencyCode = "TTD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Tunisia", Code = "TUN", CurrencyCode = "TND" };
            Add(pair);
            pair = new CompanyPair() { Name = "Turkey", Code = "TUR", CurrencyCode = "TRY" };
            Add(pair);
            pair = new CompanyPair() { Name = "Turkmenistan", Code = "TKM", CurrencyCode = "TMM" };
            Add(pair);
            pair = new CompanyPair() { Name = "Turks and Caicos Islands", Code = "TCA", CurrencyCode = "USD" };
            Add(pair);
            // Here the three-letter Code TUV carries AUD. The plain-coded Tuvalu entry on the next
            // line carries TVD, and a Name search for "Tuvalu" returns this AUD entry because it
            // comes first.
            pair = new CompanyPair() { Name = "Tuvalu", Code = "TUV", CurrencyCode = "AUD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Tuvalu", Code = "Tuvalu", CurrencyCode = "TVD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Uganda", Code = "UGA", CurrencyCode = "UGX" };
            Add(pair);
            pair = new CompanyPair() { Name = "Ukraine", Code = "UKR", CurrencyCode = "UAH" };
            Add(pair);
            pair = new CompanyPair() { Name = "United Arab Emirates", Code = "ARE", CurrencyCode = "AED" };
            Add(pair);
            pair = new CompanyPair() { Name = "United Kingdom", Code = "GBR", CurrencyCode = "GBP" };
            Add(pair);
            // Not the first USD entry: first-match searches for USD stop at American Samoa. Only a
            // search by Code USA or by this exact Name returns it.
            pair = new CompanyPair() { Name = "United States of America", Code = "USA", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Uruguay", Code = "URY", CurrencyCode = "UYU" };
            Add(pair);
            pair = new CompanyPair() { Name = "Uzbekistan", Code = "UZB", CurrencyCode = "UZS" };
            Add(pair);
            pair = new CompanyPair() { Name = "Vanuatu", Code = "VUT", CurrencyCode = "VUV" };
            Add(pair);
            // Second entry for the same place as Holy See (Vatican City), which has Code VAT. A
            // Code search for VAT and a Name search for "Vatican City" return different entries,
            // both with EUR.
            pair = new CompanyPair() { Name = "Vatican City", Code = "Vatican City", CurrencyCode = "EUR" };
            Add(pair);
            pair = new CompanyPair() { Name = "Venezuela", Code = "VEN", CurrencyCode = "VEF" };
            Add(pair);
            pair = new CompanyPair() { Name = "Vietnam", Code = "VNM", CurrencyCode = "VND" };
            Add(pair);
            pair = new CompanyPair() { Name = "Virgin Islands", Code = "VIR", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Wake Island", Code = "Wake Island", CurrencyCode = "USD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Wallis and Futuna Islands", Code = "WLF", CurrencyCode = "XPF" };
            Add(pair);
            // Shares its Code with the next entry. A Code search for "West Bank" returns ILS here,
            // and the JOD entry is reached only by its Name "West Bank" or by currency, where
            // Jordan comes first.
            pair = new CompanyPair() { Name = "West Bank (ILS)", Code = "West Bank", CurrencyCode = "ILS" };
            Add(pair);
            pair = new CompanyPair() { Name = "West Bank", Code = "West Bank", CurrencyCode = "JOD" };
            Add(pair);
            // Unlike the earlier pairs, the plain Name comes before the suffixed one here. An
            // exact Name search for "Western Sahara" returns this name-as-code entry, and Code ESH
            // leads to the next. Both carry MAD, and Morocco is the first MAD match.
            pair = new CompanyPair() { Name = "Western Sahara", Code = "Western Sahara", CurrencyCode = "MAD" };
            Add(pair);
            pair = new CompanyPair() { Name = "Western Sahara (ESH)", Code = "ESH", CurrencyCode = "MAD" };
            Add(pair);
            // A second Samoa, placed after Western Sahara instead of beside the WSM entry. A Name
            // search returns that earlier entry, so this one is reached by its Code text or by
            // index. Both carry WST.
            pair = new CompanyPair() { Name = "Samoa", Code = "Samoa", CurrencyCode = "WST" };
            Add(pair);
            pair = new CompanyPair() { Name = "Yemen", Code = "YEM", CurrencyCode = "YER" };
            Add(pair);
            pair = new CompanyPair() { Name = "Zambia", Code = "ZMB", CurrencyCode = "ZMK" };
            Add(pair);
            // Last entry, at the highest index. Nothing follows: no sort, duplicate check or
            // trimming. The caller receives the list exactly as filled, and it stays modifiable
            // through the List<T> methods. Changes made to one instance do not reach any other
            // instance.
            pair = new CompanyPair() { Name = "Zimbabwe", Code = "ZWE", CurrencyCode = "USD" };
            Add(pair);
        }
    }
}
