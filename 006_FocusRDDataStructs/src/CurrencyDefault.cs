/*
 * Looks up currency records by id, by code or name, or by id plus one chosen field. Every lookup
 * scans the private array m_arrCurrencyData, which starts out as a built-in table of currency
 * entries. Before scanning, each lookup copies the public CurrencyData reference into that field
 * when CurrencyData is non-null, so a caller-supplied array replaces the built-in table for the
 * rest of the instance's life. All three lookups are linear scans that return the first match in
 * array order and null when nothing matches. No lookup needs another to run first.
 */
using System;

namespace Focus.RD.DataStructs
{
    /// <summary>
    /// Provides set of properties related to Currency default data
    /// </summary>
    public class CurrencyDefault
    {
        /// <summary>
        /// Gets or sets array of currency detail.
        /// </summary>
        public CurrencyDetail[] CurrencyData
        {
            // Setting this only stores the array; it has no effect until the next
            // GetCurrencyDetail call copies it into m_arrCurrencyData. While it stays null,
            // lookups use the built-in table, or whatever array was copied in earlier.
            get;
            set;
        }

        /// <summary>
        /// Get currency detail information of specific by Currency id
        /// </summary> 
        /// <param name="iCurrencyId">Currency id</param>
        /// <returns>Return currency detail object</returns>
        public CurrencyDetail GetCurrencyDetail(Int32 iCurrencyId)
        {
            // Runs on every call, so the most recently assigned non-null CurrencyData is the one
            // searched. If CurrencyData is later set back to null, this check is skipped and the
            // last copied array stays in use, not the built-in table.
            if (CurrencyData != null)
            {
                // Arrays are reference types, so this shares the caller's array rather than
                // copying it. Later changes to its elements show up in lookups. Every element must
                // be non-null, because the loop reads .Id from each element it reaches.
                m_arrCurrencyData = CurrencyData;
            }
            // With the built-in table, ids run from 1 to 183 with 172 absent. GetCurrencyDetail(2)
            // stops at index 1, the "USD" entry, while GetCurrencyDetail(172) scans to the end and
            // returns null.
            for (var iCount = 0; iCount < m_arrCurrencyData.Length; iCount++)
            {
                // Only the first element with this id is returned. In a caller-supplied array that
                // repeats an id, later elements with the same id are never reached.
                if (m_arrCurrencyData[iCount].Id == iCurrencyId)
                {
                    return m_arrCurrencyData[iCount];
                }
            }
            // Null means no element carried the id, so callers must check for it before using the
            // result.
            return null;
        }

        /// <summary>
        /// Get currency detail information of specific by Currency name or Currency code
        /// </summary> 
        /// <param name="strCurrencyCode">Currency code</param>
        /// <param name="strCurrencyName">Currency name</param>
        /// <returns>Return currency detail object</returns>
        public CurrencyDetail GetCurrencyDetail(string strCurrencyCode, string strCurrencyName)
        {
            // Applies the same CurrencyData override rule as the id lookup, so all three overloads
            // always search the same array.
            if (CurrencyData != null)
            {
                m_arrCurrencyData = CurrencyData;
            }
            // Scans in array order and stops at the first element that satisfies either test.
            // Array order therefore decides the result whenever codes repeat.
            for (var iCount = 0; iCount < m_arrCurrencyData.Length; iCount++)
            {
                // The two arguments are joined by OR, so a match on either one is enough. The
                // comparisons use string ==, which is ordinal and case-sensitive, with no
                // trimming. In the built-in table "EUR" appears on several entries, so a code of
                // "EUR" returns the first of them (id 11); likewise "GBP" returns id 19. A null
                // argument matches only elements whose field is also null. A caller searching by
                // one value can pass null for the other as long as no element has a null in that
                // field.
                if (m_arrCurrencyData[iCount].Code == strCurrencyCode || m_arrCurrencyData[iCount].Name == strCurrencyName)
                {
                    // The code test is checked first, but both tests sit in one condition. Either
                    // way, the earliest element that matches either test wins, not the one that
                    // matches both.
                    return m_arrCurrencyData[iCount];
                }
            }
            // Null covers both "no element matched" and a CurrencyData array that is empty.
            return null;
        }

        /// <summary>
        /// Get currency detail information of specific by Currency id and currency part
        /// </summary> 
        /// <param name="iCurrencyId">Currency id</param>
        /// <param name="objCurrencyPart">Currency part enum</param>
        /// <returns>Return currency detail information of specific part which has been passed</returns>
        public object GetCurrencyDetail(Int32 iCurrencyId, CurrencyPart objCurrencyPart)
        {
            // Keeps the same array-selection rule as the other overloads, so a field lookup reads
            // from the same entry that GetCurrencyDetail(iCurrencyId) would return.
            if (CurrencyData != null)
            {
                m_arrCurrencyData = CurrencyData;
            }
            // Stops at the first element whose id matches and whose requested part is one of the
            // switch cases. If objCurrencyPart matches no case, the switch falls through and the
            // scan continues, ending in null.
            for (var iCount = 0; iCount < m_arrCurrencyData.Length; iCount++)
            {
                if (m_arrCurrencyData[iCount].Id == iCurrencyId)
                {
                    // Each case returns one property of the matched entry as object, so
                    // value-typed properties come back boxed. The caller must cast the result to
                    // that property's type.
                    switch (objCurrencyPart)
                    {
                        // Returns the same code string that the code-or-name overload compares
                        // against.
                        case CurrencyPart.CurrencyCode:
                            return m_arrCurrencyData[iCount].Code;
                        case CurrencyPart.CurrencyCoin:
                            return m_arrCurrencyData[iCount].Coin;
                        case CurrencyPart.CurrencyName:
                            return m_arrCurrencyData[iCount].Name;
                        // In the built-in table, only ids 1 and 72 pass an explicit decimal count
                        // and rounding value (5 with 0.00001, and 3 with 0.001). For other entries
                        // this field holds whatever CurrencyDetail's shorter constructor sets.
                        case CurrencyPart.CurrencyNoOfDecimal:
                            return m_arrCurrencyData[iCount].NoOfDecimal;
                        case CurrencyPart.CurrencyRoundingType:
                            return m_arrCurrencyData[iCount].RoundingType;
                        // Along with RoundingType and NoOfDecimal, this lets a caller fetch a
                        // single rounding-related setting without taking the whole CurrencyDetail.
                        case CurrencyPart.CurrencyRoundOff:
                            return m_arrCurrencyData[iCount].RoundOff;
                        case CurrencyPart.CurrencySymbol:
                            return m_arrCurrencyData[iCount].Symbol;
                    }
                }
            }
            // Null is returned both when no element has the id and when the part matched no case.
            // It can also come from a matched property whose own value is null, so a null result
            // does not by itself mean the id was missing.
            return null;
        }

        /// <summary>
        /// Array of Currency detail.
        /// </summary>
        private CurrencyDetail[] m_arrCurrencyData = {
             new CurrencyDetail(1,"ALL","Albania Leke","Leke","Lek", 5, 0.00001), 
             new CurrencyDetail(2,"USD","America (United States of America) Dollars","Dollars","$"), 
             new CurrencyDetail(3,"ARS","Argentina, Pesos","Pesos","$"),
             new CurrencyDetail(4,"AWG","Aruba, Guilders (also called Florins)","Guilders","ƒ"),
             new CurrencyDetail(5,"AUD","Australia, Dollars","Dollars","$"),
             new CurrencyDetail(6,"AZN","Azerbaijan, New Manats","New Manats","???"),
             new CurrencyDetail(7,"AED","UAE, Dirham","Dirham","?"),
             new CurrencyDetail(8,"BSD","Bahamas, Dollars","Dollars","$"),
             new CurrencyDetail(9,"BBD","Barbados, Dollars","Dollars","$"),
             new CurrencyDetail(10,"BYR","Belarus, Rubles","Rubles","p."),
             new CurrencyDetail(11,"EUR","Belgium, Euro","Euro","€"),
             new CurrencyDetail(12,"BZD","Belize, Dollars","Dollars","BZ$"),
             new CurrencyDetail(13,"BMD","Bermuda, Dollars","Dollars","$"),
             new CurrencyDetail(14,"BOB","Bolivia, Bolivianos","Bolivianos","$b"),
             new CurrencyDetail(15,"BAM","Bosnia and Herzegovina,Convertible Marka","Marka","KM"),
             new CurrencyDetail(16,"BWP","Botswana","Pulas","P"),
             new CurrencyDetail(17,"BGN","Bulgaria,Leva","Leva","??"),
             new CurrencyDetail(18,"BRL","Brazil,Reais","Reais","R$"),
             new CurrencyDetail(19,"GBP","Britain (United Kingdom),Pounds","Pounds","£"),
             new CurrencyDetail(20,"BND","Brunei Darussalam,Dollars","Dollars","$"),
             new CurrencyDetail(21,"KHR","Cambodia,Riels","Riels","?"),
             new CurrencyDetail(22,"CAD","Canada,Dollars","Dollars","$"),
             new CurrencyDetail(23,"KYD","Cayman Islands,Dollars","Dollars","$"),
             new CurrencyDetail(24,"CLP","Chile,Pesos","Pesos","$"),
             new CurrencyDetail(25,"CNY","China,Yuan Renminbi","Yuan Renminbi","¥"),
             new CurrencyDetail(26,"COP","Colombia,Pesos","Pesos","$"),
             new CurrencyDetail(27,"CRC","Costa Rica,Colón","Colón","¢"),
             new CurrencyDetail(28,"HRK","Croatia,Kuna","Kuna","kn"),
             new CurrencyDetail(29,"CUP","Cuba,Pesos","Pesos","?"),
             new CurrencyDetail(30,"EUR","Cyprus,Euro","Euro","€"),
             new CurrencyDetail(31,"CZK","Czech Republic,Koruny","Koruny","Kc"),
             new CurrencyDetail(32,"DKK","Denmark,Kroner","Kroner","kr"),
             new CurrencyDetail(33,"DOP","Dominican Republic,Pesos","Pesos","RD$"),
            new CurrencyDetail(34,"XCD","East Caribbean,Dollars","Dollars","$"),
             new CurrencyDetail(35,"EGP","Egypt,Pounds","Pounds","£"),
            new CurrencyDetail(36,"SVC","El Salvador,Colones","Colones","$"),
            new CurrencyDetail(37,"GBP","England (United Kingdom),Pounds","Pounds","£"),
             new CurrencyDetail(38,"EEK","Estonia, Krooni","Krooni","kr"),
             new CurrencyDetail(39,"EUR","Euro","Euro","€"),
             new CurrencyDetail(40,"FKP","Falkland Islands, Pounds","Pounds","£"),
             new CurrencyDetail(41,"FJD","Fiji, Dollars","Dollars","$"),
             new CurrencyDetail(42,"EUR","France, Euro","Euro","€"),
             new CurrencyDetail(43,"GHC","Ghana, Cedis","Cedis","¢"),
             new CurrencyDetail(44,"GIP","Gibraltar, Pounds","Pounds","£"),
             new CurrencyDetail(45,"EUR","Greece, Euro","Euro","€"),
             new CurrencyDetail(46,"GTQ","Guatemala, Quetzales","Quetzqles","Q"),
             new CurrencyDetail(47,"GYD","Guyana, Dollars","Dollars","$"),
             new CurrencyDetail(48,"EUR","Holland (Netherlands), Euro","Euro","€"),
             new CurrencyDetail(49,"HKD","Hong Kong, Dollars","Dollars","$"),
             new CurrencyDetail(50,"HUF","Hungary, Forint","Forint","Ft"),
             new CurrencyDetail(51,"ISK","Iceland, Kronur","Kronur","kr"),
             new CurrencyDetail(52,"IDR","Indonesia, Rupiahs","Rupiahs","Rp"),
             new CurrencyDetail(53,"INR","\tIndian Rupees, Rupees","Paisa","?"),
             new CurrencyDetail(54,"IRR","\tIran, Rials","Rials","?"),
             new CurrencyDetail(55,"EUR","\tIreland, Euro","Euro","€"),
             new CurrencyDetail(56,"IMP","\tIsle of Man, Pounds","IMP","£"),
             new CurrencyDetail(57,"ILS","\tIsrael, New Shekels","ILS","?"),
             new CurrencyDetail(58,"EUR","\tItaly, Euro\t","EUR","€"),
             new CurrencyDetail(59,"JMD","\tJamaica, Dollars","Dollars","J$"),
             new CurrencyDetail(60,"JPY","\tJapan, Yen\t","JPY","¥"),
             new CurrencyDetail(61,"JEP","\tJersey, Pounds\t","Yen","£"),
             new CurrencyDetail(62,"KZT","\tKazakhstan, Tenge","Tenge","??"),
             new CurrencyDetail(63,"KGS","\tKyrgyzstan, Soms","Soms","??"),
             new CurrencyDetail(64,"LAK","\tLaos, Kips","Kips","?"),
             new CurrencyDetail(65,"LVL","\tLatvia, Lati","Lati","Ls"),
             new CurrencyDetail(66,"LBP","\tLebanon, Pounds","Pounds","£"),
             new CurrencyDetail(67,"LRD","\tLiberia, Dollars","Dollars","$"),
             new CurrencyDetail(68,"CHF","\tLiechtenstein, Switzerland Francs","CHF","CHF"),
             new CurrencyDetail(69,"LTL","\tLithuania, Litai","Lital","Lt"),
             new CurrencyDetail(70,"EUR","Luxembourg, Euro","Euro","€"),
             new CurrencyDetail(71,"MKD","\tMacedonia, Denars","Denars","???"),
             new CurrencyDetail(72,"MYR",	"\tMalaysia, Ringgits","Ringgists","RM",3,0.001),
             new CurrencyDetail(73,"EUR","\tMalta, Euro","Euro","€"),
             new CurrencyDetail(74,"MUR","\tMauritius, Rupees","Rupees","Rs"),
             new CurrencyDetail(75,"MXN","\tMexico, Pesos","Pesos","$"),
             new CurrencyDetail(76,"MNT","\tMongolia, Tugriks","Tugriks","?"),
             new CurrencyDetail(77,"MZN","\tMozambique, Meticais","Meticais","MT"),
             new CurrencyDetail(78,"NAD","\tNamibia, Dollars","Dollars","$"),
             new CurrencyDetail(79,"NPR","\tNepal, Rupees","Rupees","Rs"),
             new CurrencyDetail(80,"EUR","\tNetherlands, Euro","Euro","€"),
             new CurrencyDetail(81,"NZD","\tNew Zealand, Dollars","Dollars","$"),
             new CurrencyDetail(82,"NGN","\tNigeria, Nairas","Nairas","?"),
             new CurrencyDetail(83,"KPW","\tNorth Korea, Won","Won","?"),
             new CurrencyDetail(84,"NOK","\tNorway, Krone","Krone","kr"),
             new CurrencyDetail(85,"OMR","\tOman, Rials","Rials","?"),
             new CurrencyDetail(86,"PKR","\tPakistan, Rupees","Rupees","Rs"),
             new CurrencyDetail(87,"PAB","\tPanama, Balboa","PAB","B/."),
             new CurrencyDetail(88,"PYG","\tParaguay, Guarani","Guarani","Gs"),
             new CurrencyDetail(89,"PEN","\tPeru, Nuevos Soles","Nuevos Soles","S/."),
             new CurrencyDetail(90,"PHP","\tPhilippines, Pesos","Pesos","Php"),
             new CurrencyDetail(91,"PLN","\tPoland, Zlotych","Zlotych","zl"),
             new CurrencyDetail(92,"QAR","\tQatar, Rials","Rials","?"),
             new CurrencyDetail(93,"RON","\tRomania, New Lei","New","lei"),
             new CurrencyDetail(94,"RUB","\tRussia, Rubles","Rubles","???."),
             new CurrencyDetail(95,"SHP","\tSaint Helena, Pounds","Pounds","£"),
             new CurrencyDetail(96,"SAR","\tSaudi Arabia, Riyals","Riyals","?"),
             new CurrencyDetail(97,"RSD","\tSerbia, Dinars","Dinars","??"),
             new CurrencyDetail(98,"SCR","\tSeychelles, Rupees","Rupees","Rs"),
             new CurrencyDetail(99,"SGD","\tSingapore, Dollars","Dollars","$"),
             new CurrencyDetail(100,"EUR","Slovenia, Euro","Euro","€"),
             new CurrencyDetail(101,"SBD","Solomon Islands, Dollars","Dollars","$"),
             new CurrencyDetail(102,"SOS","Somalia, Shillings","Shillings","S"),
             new CurrencyDetail(103,"ZAR","South Africa, Rand","Rand","R"),
             new CurrencyDetail(104,"KRW","South Korea, Won","Won","?"),
             new CurrencyDetail(105,"LKR","Sri Lanka, Rupees","Rupees","Rs"),
             new CurrencyDetail(106,"SEK","Sweden, Kronor","Kronor","kr"),
             new CurrencyDetail(107,"SRD","Suriname, Dollars","Dollars","$"),
             new CurrencyDetail(108,"SYP","Syria, Pounds","Pounds","£"),
             new CurrencyDetail(109,"TWD","Taiwan, New Dollars","Dollars","NT$"),
             new CurrencyDetail(110,"THB","Thailand, Baht","Baht","?"),
             new CurrencyDetail(111,"TTD","Trinidad and Tobago, Dollars","Dollars","TT$"),
             new CurrencyDetail(112,"TRY","Turkey, Lira","Lira","TL"),
             new CurrencyDetail(113,"TRL","Turkey, Liras","Liras","£"),
             new CurrencyDetail(114,"TVD","Tuvalu, Dollars","Dollars","$"),
             new CurrencyDetail(115,"UAH","Ukraine, Hryvnia","Hryvnia","?"),
             new CurrencyDetail(116,"GBP","United Kingdom, Pounds","Pounds","£"),
             new CurrencyDetail(117,"UYU","Uruguay, Pesos","Pesos","$U"),
             new CurrencyDetail(118,"UZS","Uzbekistan, Sums","Sums","??"),
             new CurrencyDetail(119,"EUR","Vatican City, Euro","Euro","€"),
             new CurrencyDetail(120,"VEF","Venezuela, Bolivares Fuertes","Fuertes","Bs"),
             new CurrencyDetail(121,"VND","Vietnam, Dong","Dong","?"),
             new CurrencyDetail(122,"YER","Yemen, Rials","Rials","?"),
             new CurrencyDetail(123,"ZWD","Zimbabwe, Zimbabwe Dollars","Dollars","Z$"),
             new CurrencyDetail(124,"KWD","Kuwaiti, Kuwaiti Dinar","Kuwaiti Dinar","?"),
             new CurrencyDetail(125,"BHD","Bahraini,Bahraini dinar","Bahraini dinar","BD"),
             new CurrencyDetail(126,"KES","Kenyan shilling,Kenyan","shilling\tKenyan shilling","Ksh"),
             new CurrencyDetail(127,"AFN","Afghani","","Af"),
             new CurrencyDetail(128,"AMD","Dram","",""),
             new CurrencyDetail(129,"ANG","Netherlands Antilles Guilder","","NAƒ , NAf , ƒ , f"),
             new CurrencyDetail(130,"AOA","Kwanza","","Kz"),
             new CurrencyDetail(131,"BDT","Taka","",""),
             new CurrencyDetail(132,"BIF","Burundi Franc","","FB"),
             new CurrencyDetail(133,"BTN","Bhutanese Ngultrum","","Nu. ,Ch."),
             new CurrencyDetail(134,"CDF","Congonese","","Franc"),
             new CurrencyDetail(135,"CFA","West African CFA, Franc","",""),
             new CurrencyDetail(136,"CUC","Cuban Convertible Peso","","$"),
             new CurrencyDetail(137,"CVE","Cape Verdean Escudo","","Esc"),
             new CurrencyDetail(138,"DJF","Djibouti Franc","","Fdj"),
             new CurrencyDetail(139,"DZD","Algerian Dinar","","DA"),
             new CurrencyDetail(140,"ERN","Eritrean Nakfa","","Nfk"),
             new CurrencyDetail(141,"ETB","Ethiopian Birr","","Br"),
             new CurrencyDetail(142,"GEL","Georgian Lari",""," GEL"),
             new CurrencyDetail(143,"GGP","Pound Sterling","Pound","p"),
             new CurrencyDetail(144,"GHS","Cedi","","GH¢"),
             new CurrencyDetail(145,"GMD","Gambian Dalasi",""," D"),
             new CurrencyDetail(146,"GNF","Guinean Franc","","FG, Fr, GFr"),
             new CurrencyDetail(147,"HNL","Honduran Lempira","","L"),
             new CurrencyDetail(148,"HTG","Haitian Gourde","","G"),
             new CurrencyDetail(149,"IQD","Iraqi Dinar","","IQD"),
             new CurrencyDetail(150,"JOD","Jordanian Dinar","",""),
             new CurrencyDetail(151,"KID","Kiribati Dollar","","$ , ¢"),
             new CurrencyDetail(152,"KMF","Comorian Franc","","CF"),
             new CurrencyDetail(153,"LSL","Lesotho Loti","","L , M"),
             new CurrencyDetail(154,"LYD","Libyan Dinar","","LD"),
             new CurrencyDetail(155,"MAD","Sahrawi Peseta","","P"),
             new CurrencyDetail(156,"MDL","Transnistrian Ruble","","P"),
             new CurrencyDetail(157,"MGA","Malagasy Ariary","",""),
             new CurrencyDetail(158,"MMK","Myanma Kyat","","K"),
             new CurrencyDetail(159,"MOP","Macanese Pataca","","MOP$"),
             new CurrencyDetail(160,"MRO","Mauritanian Ouguiya","","UM"),
             new CurrencyDetail(161,"MVR","Maldivian Rufiyaa","","Rf , MRf$"),
             new CurrencyDetail(162,"MWK","Malawian Kwacha","","MK"),
             new CurrencyDetail(163,"NIO","Nicaraguan Cordoba","","C$"),
             new CurrencyDetail(164,"PGK","Papua New Guinean Kina","","K"),
             new CurrencyDetail(165,"RWF","Rwandan Franc","","RF"),
             new CurrencyDetail(166,"SDG","Sudanese Pound","",""),
             new CurrencyDetail(167,"SLL","Sierra Leonean Leone","","Le"),
             new CurrencyDetail(168,"SPL","Seborga Luigino","",""),
             new CurrencyDetail(169,"STD","São Tomé and Príncipe Dobra","","Db"),
             new CurrencyDetail(170,"SZL","Swazi Lilangeni","","E"),
             new CurrencyDetail(171,"TJS","Tajikistani Somoni","",""),             
             new CurrencyDetail(173,"TND","Tunisian Dinar","","DT"),
             new CurrencyDetail(174,"TOP","Tongan Pa anga","","PT , T$ , ¢"),
             new CurrencyDetail(175,"TZS","Tanzanian Shilling","","x/y"),
             new CurrencyDetail(176,"UGX","Ugandan Shilling","","USh"),
             new CurrencyDetail(177,"VUV","Vanuatu Vatu","","Vt"),
             new CurrencyDetail(178,"WST","Samoan Tala","","WS$"),
             new CurrencyDetail(179,"XAF","Central African CFA franc","","FCFA ,c"),
             new CurrencyDetail(180,"XOF","West African CFA, Franc","","CFA ,c"),
             new CurrencyDetail(181,"XPF","CFP Franc","","F"),
             new CurrencyDetail(182,"ZMK","Zambian Kwacha","","ZK"),
             new CurrencyDetail(183,"NAS","Nasser","","NK")
        };
    }
}
