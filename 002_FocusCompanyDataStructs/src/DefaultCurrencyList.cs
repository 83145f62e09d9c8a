/*
 * Supplies a ready-made list of currency entries, each a CompanyPair whose Code holds a
 * three-letter currency code and whose Name holds display text. Constructing the class fills the
 * list in one pass, in the order the Add calls are written, so the list's index order is exactly
 * that order. Nothing is sorted, de-duplicated or validated, and callers may read, reorder or
 * change the entries afterwards like any other list.
 */
using System.Collections.Generic;

namespace Focus.Company.DataStructs
{
    /// <summary>
    /// Deriving from List&lt;CompanyPair&gt; means the list can be bound, enumerated, indexed or
    /// searched wherever a List&lt;CompanyPair&gt; or IEnumerable&lt;CompanyPair&gt; is accepted,
    /// with no wrapper. It also means the content is not read-only: Add, Remove and Clear on an
    /// instance change that instance's entries.
    /// </summary>
    public class DefaultCurrencyList : List<CompanyPair>
    {
        /// <summary>
        /// Every call to this constructor builds a fresh set of 170 entries, so two instances never
        /// share CompanyPair objects and a change made through one instance does not show in
        /// another. The cost is repeated allocation for each new instance, so code that needs the
        /// list often can keep one instance rather than constructing it again.
        /// </summary>
        public DefaultCurrencyList()
        {
            // The first block names each entry through a numbered local variable before adding it.
            // The variables are not read again, so the effect is the same as adding the
            // initializer directly, as the later lines do. Names like this one follow the pattern
            // 'Country, Unit', though the separator later varies between ', ' and ','.
            var model = new CompanyPair { Code = "ALL", Name = "Albania, Leke" };
            Add(model);
            var model1 = new CompanyPair { Code = "USD", Name = "America (United States of America) Dollars" };
            Add(model1);
            var model2 = new CompanyPair { Code = "ARS", Name = "Argentina, Pesos" };
            Add(model2);
            var model3 = new CompanyPair { Code = "AWG", Name = "Aruba, Guilders (also called Florins)" };
            Add(model3);
            var model4 = new CompanyPair { Code = "AUD", Name = "Australia, Dollars" };
            Add(model4);
            var model5 = new CompanyPair { Code = "AZN", Name = "Azerbaijan, New Manats" };
            Add(model5);
            // Entries in this block are mostly in alphabetical order of the country in Name, but
            // not strictly: this one sits between Azerbaijan and Bahamas, and GBP later sits
            // between El Salvador and Estonia. Code that needs a sorted list has to sort it, for
            // example with OrderBy on Name or Code.
            var model6 = new CompanyPair { Code = "AED", Name = "United Arab Emirates Dirham" };
            Add(model6);
            var model7 = new CompanyPair { Code = "BSD", Name = "Bahamas, Dollars" };
            Add(model7);
            var model8 = new CompanyPair { Code = "BBD", Name = "Barbados, Dollars" };
            Add(model8);
            var model9 = new CompanyPair { Code = "BYR", Name = "Belarus, Rubles" };
            Add(model9);
            var model10 = new CompanyPair { Code = "BZD", Name = "Belize, Dollars" };
            Add(model10);
            var model11 = new CompanyPair { Code = "BMD", Name = "Bermuda, Dollars" };
            Add(model11);
            var model12 = new CompanyPair { Code = "BOB", Name = "Bolivia, Bolivianos" };
            Add(model12);
            var model13 = new CompanyPair { Code = "BAM", Name = "Bosnia and Herzegovina,Convertible Marka" };
            Add(model13);
            // Not every Name has a unit part after a comma. This entry is a country only, and
            // entries such as Euro and the unit-only names in the last block have no comma at all,
            // so splitting Name on a comma gives a single part for them.
            var model14 = new CompanyPair { Code = "BWP", Name = "Botswana" };
            Add(model14);
            // In this run of entries the separator has no space, so 'Bulgaria,Leva' splits on ','
            // into 'Bulgaria' and 'Leva'. Earlier entries like 'Belize, Dollars' give ' Dollars'
            // with a leading space, and trimming the parts makes both shapes match.
            var model15 = new CompanyPair { Code = "BGN", Name = "Bulgaria,Leva" };
            Add(model15);
            var model16 = new CompanyPair { Code = "BRL", Name = "Brazil,Reais" };
            Add(model16);
            var model17 = new CompanyPair { Code = "BND", Name = "Brunei Darussalam,Dollars" };
            Add(model17);
            var model18 = new CompanyPair { Code = "KHR", Name = "Cambodia,Riels" };
            Add(model18);
            var model19 = new CompanyPair { Code = "CAD", Name = "Canada,Dollars" };
            Add(model19);
            var model20 = new CompanyPair { Code = "KYD", Name = "Cayman Islands,Dollars" };
            Add(model20);
            var model21 = new CompanyPair { Code = "CLP", Name = "Chile,Pesos" };
            Add(model21);
            var model22 = new CompanyPair { Code = "CNY", Name = "China,Yuan Renminbi" };
            Add(model22);
            var model23 = new CompanyPair { Code = "COP", Name = "Colombia,Pesos" };
            Add(model23);
            var model24 = new CompanyPair { Code = "CRC", Name = "Costa Rica,Colón" };
            Add(model24);
            var model25 = new CompanyPair { Code = "HRK", Name = "Croatia,Kuna" };
            Add(model25);
            var model26 = new CompanyPair { Code = "CUP", Name = "Cuba,Pesos" };
            Add(model26);
            // Some Name values, such as this one, end in one or more trailing spaces. An exact
            // comparison of Name against text typed without the space fails, so comparisons on
            // Name match these entries only after Trim.
            var model27 = new CompanyPair { Code = "CZK", Name = "Czech Republic,Koruny " };
            Add(model27);
            var model28 = new CompanyPair { Code = "DKK", Name = "Denmark,Kroner " };
            Add(model28);
            var model29 = new CompanyPair { Code = "DOP", Name = "Dominican Republic,Pesos " };
            Add(model29);
            var model30 = new CompanyPair { Code = "XCD", Name = "East Caribbean,Dollars" };
            Add(model30);
            var model31 = new CompanyPair { Code = "EGP", Name = "Egypt,Pounds " };
            Add(model31);
            var model32 = new CompanyPair { Code = "SVC", Name = "El Salvador,Colones " };
            Add(model32);
            var model33 = new CompanyPair { Code = "GBP", Name = "British Pounds" };
            Add(model33);
            var model34 = new CompanyPair { Code = "EEK", Name = "Estonia, Krooni " };
            Add(model34);
            var model35 = new CompanyPair { Code = "EUR", Name = "Euro" };
            Add(model35);
            var model36 = new CompanyPair { Code = "FKP", Name = "Falkland Islands, Pounds" };
            Add(model36);
            var model37 = new CompanyPair { Code = "FJD", Name = "Fiji, Dollars" };
            Add(model37);
            var model38 = new CompanyPair { Code = "GHC", Name = "Ghana, Cedis " };
            Add(model38);
            var model39 = new CompanyPair { Code = "GIP", Name = "Gibraltar, Pounds" };
            Add(model39);
            var model40 = new CompanyPair { Code = "GTQ", Name = "Guatemala, Quetzales" };
            Add(model40);
            var model41 = new CompanyPair { Code = "GYD", Name = "Guyana, Dollars " };
            Add(model41);
            var model42 = new CompanyPair { Code = "HKD", Name = "Hong Kong, Dollars" };
            Add(model42);
            var model43 = new CompanyPair { Code = "HUF", Name = "Hungary, Forint" };
            Add(model43);
            var model44 = new CompanyPair { Code = "ISK", Name = "Iceland, Kronur" };
            Add(model44);
            var model45 = new CompanyPair { Code = "IDR", Name = "Indonesia, Rupiahs" };
            Add(model45);
            var model46 = new CompanyPair { Code = "INR", Name = "Indian Rupees, Rupees" };
            Add(model46);
            var model47 = new CompanyPair { Code = "IRR", Name = "Iran, Rials" };
            Add(model47);
            var model48 = new CompanyPair { Code = "IMP", Name = "Isle of Man, Pounds" };
            Add(model48);
            var model49 = new CompanyPair { Code = "ILS", Name = "Israel, New Shekels" };
            Add(model49);
            // This Name ends in three spaces and the Kazakhstan entry a few lines down ends in
            // two, so the width of the trailing padding is not fixed either.
            var model50 = new CompanyPair { Code = "JMD", Name = "Jamaica, Dollars   " };
            Add(model50);
            var model51 = new CompanyPair { Code = "JPY", Name = "Japan, Yen " };
            Add(model51);
            var model52 = new CompanyPair { Code = "JEP", Name = "Jersey, Pounds" };
            Add(model52);
            var model53 = new CompanyPair { Code = "KZT", Name = "Kazakhstan, Tenge  " };
            Add(model53);
            var model54 = new CompanyPair { Code = "KGS", Name = "Kyrgyzstan, Soms" };
            Add(model54);
            var model55 = new CompanyPair { Code = "LAK", Name = "Laos, Kips " };
            Add(model55);
            var model56 = new CompanyPair { Code = "LVL", Name = "Latvia, Lati " };
            Add(model56);
            var model57 = new CompanyPair { Code = "LBP", Name = "Lebanon, Pounds " };
            Add(model57);
            var model58 = new CompanyPair { Code = "LRD", Name = "Liberia, Dollars " };
            Add(model58);
            // A single entry can cover more than one place: this Name joins two countries under
            // the one code CHF, so a lookup that expects one country per Name has to search inside
            // the text.
            var model59 = new CompanyPair { Code = "CHF", Name = "Liechtenstein, Switzerland Francs" };
            Add(model59);
            var model60 = new CompanyPair { Code = "LTL", Name = "Lithuania, Litai" };
            Add(model60);
            var model61 = new CompanyPair { Code = "MKD", Name = "Macedonia, Denars" };
            Add(model61);
            var model62 = new CompanyPair { Code = "MYR", Name = "Malaysia, Ringgits" };
            Add(model62);
            // Codes are not unique: EUR was already added under the name Euro, and List<T>.Add
            // accepts this second entry. A search by Code that takes the first match, such as Find
            // or FirstOrDefault, returns the Euro entry, while one that collects all matches
            // returns both. A dictionary built from this list with ToDictionary keyed on Code
            // throws ArgumentException on this duplicate.
            var model63 = new CompanyPair { Code = "EUR", Name = "Malta, Euro" };
            Add(model63);
            var model64 = new CompanyPair { Code = "MUR", Name = "Mauritius, Rupees" };
            Add(model64);
            var model65 = new CompanyPair { Code = "MXN", Name = "Mexico, Pesos " };
            Add(model65);
            var model66 = new CompanyPair { Code = "MNT", Name = "Mongolia, Tugriks" };
            Add(model66);
            var model67 = new CompanyPair { Code = "MZN", Name = "Mozambique, Meticais" };
            Add(model67);
            var model68 = new CompanyPair { Code = "NAD", Name = "Namibia, Dollars " };
            Add(model68);
            var model69 = new CompanyPair { Code = "NPR", Name = "Nepal, Rupees" };
            Add(model69);
            var model70 = new CompanyPair { Code = "NZD", Name = "New Zealand, Dollars" };
            Add(model70);
            var model71 = new CompanyPair { Code = "NGN", Name = "Nigeria, Nairas" };
            Add(model71);
            var model72 = new CompanyPair { Code = "KPW", Name = "North Korea, Won" };
            Add(model72);
            var model73 = new CompanyPair { Code = "NOK", Name = "Norway, Krone" };
            Add(model73);
            var model74 = new CompanyPair { Code = "OMR", Name = "Oman, Rials " };
            Add(model74);
            var model75 = new CompanyPair { Code = "PKR", Name = "Pakistan, Rupees" };
            Add(model75);
            var model76 = new CompanyPair { Code = "PAB", Name = "Panama, Balboa " };
            Add(model76);
            var model77 = new CompanyPair { Code = "PYG", Name = "Paraguay, Guarani" };
            Add(model77);
            var model78 = new CompanyPair { Code = "PEN", Name = "Peru, Nuevos Soles " };
            Add(model78);
            var model79 = new CompanyPair { Code = "PHP", Name = "Philippines, Pesos" };
            Add(model79);
            var model80 = new CompanyPair { Code = "PLN", Name = "Poland, Zlotych " };
            Add(model80);
            var model81 = new CompanyPair { Code = "QAR", Name = "Qatar, Riyal " };
            Add(model81);
            var model82 = new CompanyPair { Code = "RON", Name = "Romania, New Lei" };
            Add(model82);
            var model83 = new CompanyPair { Code = "RUB", Name = "Russia, Rubles" };
            Add(model83);
            var model84 = new CompanyPair { Code = "SHP", Name = "Saint Helena, Pounds" };
            Add(model84);
            var model85 = new CompanyPair { Code = "SAR", Name = "Saudi Arabia, Riyals" };
            Add(model85);
            var model86 = new CompanyPair { Code = "RSD", Name = "Serbia, Dinars" };
            Add(model86);
            var model87 = new CompanyPair { Code = "SCR", Name = "Seychelles, Rupees" };
            Add(model87);
            var model88 = new CompanyPair { Code = "SGD", Name = "Singapore, Dollars" };
            Add(model88);
            var model89 = new CompanyPair { Code = "SBD", Name = "Solomon Islands, Dollars" };
            Add(model89);
            var model90 = new CompanyPair { Code = "SOS", Name = "Somalia, Shillings " };
            Add(model90);
            var model91 = new CompanyPair { Code = "ZAR", Name = "South Africa, Rand " };
            Add(model91);
            var model92 = new CompanyPair { Code = "KRW", Name = "South Korea, Won " };
            Add(model92);
            var model93 = new CompanyPair { Code = "LKR", Name = "Sri Lanka, Rupees " };
            Add(model93);
            var model94 = new CompanyPair { Code = "SEK", Name = "Sweden, Kronor" };
            Add(model94);
            var model95 = new CompanyPair { Code = "SRD", Name = "Suriname, Dollars" };
            Add(model95);
            // From here entries are added straight from the initializer with no local variable.
            // The resulting list items are the same kind as in the block above, and insertion
            // order still follows the order of these lines.
            Add(new CompanyPair { Code = "SYP", Name = "Syria, Pounds" });
            Add(new CompanyPair { Code = "TWD", Name = "Taiwan, New Dollars" });
            Add(new CompanyPair { Code = "THB", Name = "Thailand, Baht" });
            Add(new CompanyPair { Code = "TTD", Name = "Trinidad and Tobago, Dollars" });
            // TRY and TRL are separate entries whose names differ only by a trailing 's', so a
            // user picking by Name sees two Turkey options.
            Add(new CompanyPair { Code = "TRY", Name = "Turkey, Lira" });
            Add(new CompanyPair { Code = "TRL", Name = "Turkey, Liras" });
            Add(new CompanyPair { Code = "TVD", Name = "Tuvalu, Dollars" });
            Add(new CompanyPair { Code = "UAH", Name = "Ukraine, Hryvnia" });
            Add(new CompanyPair { Code = "UYU", Name = "Uruguay, Pesos" });
            Add(new CompanyPair { Code = "UZS", Name = "Uzbekistan, Sums" });
            Add(new CompanyPair { Code = "VEF", Name = "Venezuela, Bolivares Fuertes" });
            Add(new CompanyPair { Code = "VND", Name = "Vietnam, Dong" });
            Add(new CompanyPair { Code = "YER", Name = "Yemen, Rials" });
            Add(new CompanyPair { Code = "ZWD", Name = "Zimbabwe, Zimbabwe Dollars" });
            // Here both sides of the comma name the currency rather than a country and a unit, as
            // in 'Kuwaiti, Kuwaiti Dinar' and, two lines down, 'Kenyan shilling,Kenyan shilling'.
            // The first part after a split is therefore not always a country name.
            Add(new CompanyPair { Code = "KWD", Name = "Kuwaiti, Kuwaiti Dinar" });
            Add(new CompanyPair { Code = "BHD", Name = "Bahraini,Bahraini dinar" });
            Add(new CompanyPair { Code = "KES", Name = "Kenyan shilling,Kenyan shilling" });

            // The final block uses unit-only or adjective-plus-unit names with no country prefix.
            // A list sorted on Name would therefore mix these in with the 'Country, Unit' entries
            // instead of keeping each block together.
            Add(new CompanyPair { Code = "AFN", Name = "Afghani" });
            Add(new CompanyPair { Code = "AMD", Name = "Dram" });
            Add(new CompanyPair { Code = "ANG", Name = "Netherlands Antilles Guilder" });
            Add(new CompanyPair { Code = "AOA", Name = "Kwanza" });
            Add(new CompanyPair { Code = "BDT", Name = "Taka" });
            Add(new CompanyPair { Code = "BIF", Name = "Burundi Franc" });
            Add(new CompanyPair { Code = "BTN", Name = "Bhutanese Ngultrum" });
            Add(new CompanyPair { Code = "CDF", Name = "Congonese Franc" });
            // This exact Name is repeated for XOF near the end of the list, so Name is not unique
            // either. Mapping a chosen display text back to a Code returns whichever of CFA and
            // XOF the search meets first, which in insertion order is CFA.
            Add(new CompanyPair { Code = "CFA", Name = "West African CFA, Franc" });
            Add(new CompanyPair { Code = "CUC", Name = "Cuban Convertible Peso" });
            Add(new CompanyPair { Code = "CVE", Name = "Cape Verdean Escudo" });
            Add(new CompanyPair { Code = "DJF", Name = "Djibouti Franc" });
            Add(new CompanyPair { Code = "DZD", Name = "Algerian Dinar" });
            Add(new CompanyPair { Code = "ERN", Name = "Eritrean Nakfa" });
            Add(new CompanyPair { Code = "ETB", Name = "Ethiopian Birr" });
            Add(new CompanyPair { Code = "GEL", Name = "Georgian Lari" });
            Add(new CompanyPair { Code = "GGP", Name = "Pound Sterling" });
            // GHS and the earlier GHC both exist as codes with Ghana-related names, so both can be
            // selected. Anything that handles only one Ghana currency has to choose between the
            // two codes explicitly.
            Add(new CompanyPair { Code = "GHS", Name = "Cedi" });
            Add(new CompanyPair { Code = "GMD", Name = "Gambian Dalasi" });
            Add(new CompanyPair { Code = "GNF", Name = "Guinean Franc" });
            Add(new CompanyPair { Code = "HNL", Name = "Honduran Lempira" });
            Add(new CompanyPair { Code = "HTG", Name = "Haitian Gourde" });
            Add(new CompanyPair { Code = "IQD", Name = "Iraqi Dinar" });
            Add(new CompanyPair { Code = "JOD", Name = "Jordanian Dinar" });
            Add(new CompanyPair { Code = "KID", Name = "Kiribati Dollar" });
            Add(new CompanyPair { Code = "KMF", Name = "Comorian Franc" });
            Add(new CompanyPair { Code = "LSL", Name = "Lesotho Loti" });
            Add(new CompanyPair { Code = "LYD", Name = "Libyan Dinar" });
            Add(new CompanyPair { Code = "MAD", Name = "Sahrawi Peseta" });
            Add(new CompanyPair { Code = "MDL", Name = "Transnistrian Ruble" });
            Add(new CompanyPair { Code = "MGA", Name = "Malagasy Ariary" });
            Add(new CompanyPair { Code = "MMK", Name = "Myanma Kyat" });
            Add(new CompanyPair { Code = "MOP", Name = "Macanese Pataca" });
            Add(new CompanyPair { Code = "MRO", Name = "Mauritanian Ouguiya" });
            Add(new CompanyPair { Code = "MVR", Name = "Maldivian Rufiyaa" });
            Add(new CompanyPair { Code = "MWK", Name = "Malawian Kwacha" });
            Add(new CompanyPair { Code = "NIO", Name = "Nicaraguan Cordoba" });
            Add(new CompanyPair { Code = "PGK", Name = "Papua New Guinean Kina" });
            Add(new CompanyPair { Code = "RWF", Name = "Rwandan Franc" });
            Add(new CompanyPair { Code = "SDG", Name = "Sudanese Pound" });
            Add(new CompanyPair { Code = "SLL", Name = "Sierra Leonean Leone" });
            Add(new CompanyPair { Code = "SPL", Name = "Seborga Luigino" });
            Add(new CompanyPair { Code = "STD", Name = "São Tomé and Príncipe Dobra" });
            Add(new CompanyPair { Code = "SZL", Name = "Swazi Lilangeni" });
            Add(new CompanyPair { Code = "SWF", Name = "Swiss Frank" });
            Add(new CompanyPair { Code = "TJS", Name = "Tajikistani Somoni" });
            Add(new CompanyPair { Code = "TMM", Name = "Turkmenistan Manat" });
            Add(new CompanyPair { Code = "TND", Name = "Tunisian Dinar" });
            Add(new CompanyPair { Code = "TOP", Name = "Tongan Pa anga" });
            Add(new CompanyPair { Code = "TZS", Name = "Tanzanian Shilling" });
            Add(new CompanyPair { Code = "UGX", Name = "Ugandan Shilling" });
            Add(new CompanyPair { Code = "VUV", Name = "Vanuatu Vatu" });
            Add(new CompanyPair { Code = "WST", Name = "Samoan Tala" });
            Add(new CompanyPair { Code = "XAF", Name = "Central African CFA franc" });
            Add(new CompanyPair { Code = "XOF", Name = "West African CFA, Franc" });
            Add(new CompanyPair { Code = "XPF", Name = "CFP Franc" });
            // This is the last entry, so a freshly built list has it at index 169 and Count equals
            // 170. Any index-based selection stored elsewhere depends on this exact order and
            // count, and inserting an entry above shifts every later index by one.
            Add(new CompanyPair { Code = "ZMK", Name = "Zambian Kwacha" });

        }
    }
}
