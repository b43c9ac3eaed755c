/*
 * Shared helpers for the program. MySQL wrappers run SQL text and return small result objects that
 * carry a table or an id plus an errors array. The Checar overloads turn a non-empty errors array
 * into a message box and a true return, so callers run a query, pass the result to Error_Query,
 * and read Table or InsertId only when it returns false. The same instance also spells peso
 * amounts in Spanish words, counts periods against the current period held on the main form,
 * hashes and salts passwords with MD5, and stores and loads fingerprint templates as blobs on
 * tutores. The connection and form fields are shared state that callers must assign before the
 * methods that read them.
 */
namespace Ixraro
{
    using DPFP;
    using DPFP.Verification;
    using MySql.Data.MySqlClient;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Methods that read objFrmmain or conexion need those fields assigned on the instance before
    /// they are called.
    /// </summary>
    public class clsGlobal
    {

        /// <summary>
        /// Source of the current period: funcAdeudos and funcAdeudosAc parse its nSemana and nAnio
        /// strings, so it must be non-null and hold integer text before those calls.
        /// </summary>
        public frmPrincipalmenu objFrmmain;

        /// <summary>
        /// The data methods below take their transaction as an argument and do not read this field.
        /// </summary>
        public MySqlTransaction MyTrans;

        public MySqlConnection conexion_inter;

        public MySqlConnection conexion_local;

        /// <summary>
        /// Connection used by duracion; the other connection fields are not read by the methods
        /// here.
        /// </summary>
        public MySqlConnection conexion;

        /// <summary>
        /// Picks one of four rates from the tipo table by day set and course type. The query orders
        /// by idtipo and the code indexes rows 0 to 3 by position, so the table must hold at least
        /// four matching rows in this order: computo weekdays, computo other days, ingles weekdays,
        /// ingles other days. With fewer rows, indexing throws before any test. Example: dia
        /// "SABADO" with tipo "ingles" returns row 3's monto.
        /// </summary>
        public string duracion(string dia, string tipo)
        {
            string str;
            string str2;
            string str3;
            string str4;
            string str5 = "0";
            string txtSql = "Select monto from tipo where tabla = 'detalle_pagos/dura' order by idtipo";
            SelectRS srs = this.SelectRQ(txtSql, this.conexion);
            str = srs.Table.Rows[0]["monto"].ToString();
            str2 = srs.Table.Rows[1]["monto"].ToString();
            str3 = srs.Table.Rows[2]["monto"].ToString();
            str4 = srs.Table.Rows[3]["monto"].ToString();
            // Matching is exact and case-sensitive, so any dia other than exactly LUNES-VIERNES
            // takes the other-days rate.
            if ((Convert.ToString(dia) != "LUNES-VIERNES") && (Convert.ToString(tipo) == "computo"))
            {
                return str2;
            }
            if ((Convert.ToString(dia) == "LUNES-VIERNES") && (Convert.ToString(tipo) == "computo"))
            {
                return str;
            }
            if ((Convert.ToString(dia) != "LUNES-VIERNES") && (Convert.ToString(tipo) == "ingles"))
            {
                return str4;
            }
            if ((Convert.ToString(dia) == "LUNES-VIERNES") && (Convert.ToString(tipo) == "ingles"))
            {
                return str3;
            }
            // Reached only when tipo is neither "computo" nor "ingles".
            return str5;
        }

        /// <summary>
        /// Maps a single digit character to its Spanish word. "1" yields "Un", the form used before
        /// Mil and Pesos and after "y". Anything outside "0" to "9", including a longer string,
        /// returns an empty string.
        /// </summary>
        private string Unidades(string uni)
        {
            string str = "";
            if (Convert.ToString(uni) == "0")
            {
                return "Cero";
            }
            if (Convert.ToString(uni) == "1")
            {
                return "Un";
            }
            if (Convert.ToString(uni) == "2")
            {
                return "Dos";
            }
            if (Convert.ToString(uni) == "3")
            {
                return "Tres";
            }
            if (Convert.ToString(uni) == "4")
            {
                return "Cuatro";
            }
            if (Convert.ToString(uni) == "5")
            {
                return "Cinco";
            }
            if (Convert.ToString(uni) == "6")
            {
                return "Seis";
            }
            if (Convert.ToString(uni) == "7")
            {
                return "Siete";
            }
            if (Convert.ToString(uni) == "8")
            {
                return "Ocho";
            }
            if (Convert.ToString(uni) == "9")
            {
                str = "Nueve";
            }
            return str;
        }

        /// <summary>
        /// Converts a two-character digit string. Tens digits 1 and 2 have one fused word per
        /// value, such as Once or Veintidós. Tens digits 3 to 9 join the tens word and Unidades
        /// with " y ". The input needs at least two characters or Substring throws. Example: "45"
        /// gives "Cuarenta y Cinco" and "31" gives "Treinta y Un".
        /// </summary>
        private string Decenas(string dec)
        {
            string str = "";
            if (Convert.ToString(dec.Substring(0, 1)) == "1")
            {
                if (Convert.ToString(dec.Substring(1, 1)) == "0")
                {
                    str = "Diez";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "1")
                {
                    str = "Once";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "2")
                {
                    str = "Doce";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "3")
                {
                    str = "Trece";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "4")
                {
                    str = "Catorce";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "5")
                {
                    str = "Quince";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "6")
                {
                    str = "Dieciseis";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "7")
                {
                    str = "Diecisiete";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "8")
                {
                    str = "Dieciocho";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "9")
                {
                    return "Diecinueve";
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "2")
            {
                if (Convert.ToString(dec.Substring(1, 1)) == "0")
                {
                    str = "Veinte";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "1")
                {
                    str = "Veintiuno";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "2")
                {
                    str = "Veintidós";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "3")
                {
                    str = "Veintitres";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "4")
                {
                    str = "Veinticuatro";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "5")
                {
                    str = "Veinticinco";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "6")
                {
                    str = "Veintiseis";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "7")
                {
                    str = "Veintisiete";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "8")
                {
                    str = "Veintiocho";
                }
                if (Convert.ToString(dec.Substring(1, 1)) == "9")
                {
                    return "Veintinueve";
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "3")
            {
                str = "Treinta";
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    return (str + " y " + this.Unidades(dec.Substring(1, 1)));
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "4")
            {
                str = "Cuarenta";
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    return (str + " y " + this.Unidades(dec.Substring(1, 1)));
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "5")
            {
                str = "Cincuenta";
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    return (str + " y " + this.Unidades(dec.Substring(1, 1)));
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "6")
            {
                str = "Sesenta";
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    return (str + " y " + this.Unidades(dec.Substring(1, 1)));
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "7")
            {
                str = "Setenta";
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    return (str + " y " + this.Unidades(dec.Substring(1, 1)));
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "8")
            {
                str = "Ochenta";
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    return (str + " y " + this.Unidades(dec.Substring(1, 1)));
                }
                return str;
            }
            if (Convert.ToString(dec.Substring(0, 1)) == "9")
            {
                str = "Noventa";
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    return (str + " y " + this.Unidades(dec.Substring(1, 1)));
                }
                return str;
            }
            // With a leading zero only the units digit is spoken, so "07" gives "Siete", while
            // "00" leaves str empty.
            if (Convert.ToString(dec.Substring(0, 1)) == "0")
            {
                if (Convert.ToString(dec.Substring(1, 1)) != "0")
                {
                    str = this.Unidades(dec.Substring(1, 1));
                }
            }
            else
            {
                // A first character that is not a digit yields an empty string.
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Converts a three-character digit string; DevuelveLetras uses it for the hundreds group
        /// and for each thousands group. 100 alone is "Cien" and 101 to 199 start with "Ciento".
        /// Other hundreds have their own word followed by Decenas of the last two digits. Example:
        /// "105" gives "Ciento " plus Decenas("05"), which is "Ciento Cinco". "250" gives
        /// "Doscientos Cincuenta".
        /// </summary>
        private string Centenas(string cen)
        {
            string str = "";
            // This test is a separate if rather than part of the chain below, but "0" matches no
            // later branch, so its result survives. A zero hundreds digit keeps a leading space,
            // so "045" gives " Cuarenta y Cinco" and "000" gives an empty string.
            if (Convert.ToString(cen.Substring(0, 1)) == "0")
            {
                if (Convert.ToString(cen.Substring(1, 2)) == "00")
                {
                    str = "";
                }
                else
                {
                    str = " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            if (Convert.ToString(cen.Substring(0, 1)) == "1")
            {
                if (Convert.ToString(cen.Substring(1, 2)) == "00")
                {
                    str = "Cien";
                }
                else
                {
                    str = "Ciento " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "2")
            {
                str = "Doscientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "3")
            {
                str = "Trescientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "4")
            {
                str = "Cuatrocientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "5")
            {
                str = "Quinientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "6")
            {
                str = "Seiscientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "7")
            {
                str = "Setecientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "8")
            {
                str = "Ochocientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            else if (Convert.ToString(cen.Substring(0, 1)) == "9")
            {
                str = "Novecientos";
                if (Convert.ToString(cen.Substring(1, 2)) != "00")
                {
                    str = str + " " + this.Decenas(cen.Substring(1, 2));
                }
            }
            return str;
        }

        /// <summary>
        /// Spells a peso amount given as text with exactly two decimal places, such as "1234.56".
        /// The last three characters are taken as a separator plus cents, so num2 is the count of
        /// integer digits. The integer part is cut into groups for Unidades, Decenas and Centenas,
        /// and the cents are copied verbatim as "NN/100 M.N.". Example: "1234.56" has num2 of 4 and
        /// gives "Un Mil Doscientos Treinta y Cuatro Pesos 56/100 M.N.". Thousands separators would
        /// count as characters and shift every substring.
        /// </summary>
        public string DevuelveLetras(string cadena)
        {
            string str = "";
            int length = cadena.Length;
            int num2 = length - 3;
            if (num2 == 1)
            {
                str = this.Unidades(cadena.Substring(0, 1));
            }
            if (num2 == 2)
            {
                str = this.Decenas(cadena.Substring(0, 2));
            }
            if (num2 == 3)
            {
                str = this.Centenas(cadena.Substring(0, 3));
            }
            if (num2 == 4)
            {
                str = this.Unidades(cadena.Substring(0, 1)) + " Mil " + this.Centenas(cadena.Substring(1, 3));
            }
            if (num2 == 5)
            {
                str = this.Decenas(cadena.Substring(0, 2)) + " Mil " + this.Centenas(cadena.Substring(2, 3));
            }
            if (num2 == 6)
            {
                str = this.Centenas(cadena.Substring(0, 3)) + " Mil " + this.Centenas(cadena.Substring(3, 3));
            }
            // Seven integer digits: a millions digit of "1" reads "Un Millón", and any other reads
            // "N Millones". When the thousands group is "000", only the last group is appended;
            // when both groups are "000", nothing follows. Example: "1000500.00" gives "Un Millón
            // Quinientos Pesos 00/100 M.N.".
            if (num2 == 7)
            {
                if (Convert.ToString(cadena.Substring(0, 1)) == "1")
                {
                    str = "Un Millón";
                    if (Convert.ToString(cadena.Substring(1, 3)) != "000")
                    {
                        str = str + " " + this.Centenas(cadena.Substring(1, 3)) + " Mil " + this.Centenas(cadena.Substring(4, 3));
                    }
                    else if (Convert.ToString(cadena.Substring(4, 3)) != "000")
                    {
                        str = str + " " + this.Centenas(cadena.Substring(4, 3));
                    }
                }
                else
                {
                    str = this.Unidades(cadena.Substring(0, 1)) + " Millones";
                    if (Convert.ToString(cadena.Substring(1, 3)) != "000")
                    {
                        str = str + " " + this.Centenas(cadena.Substring(1, 3)) + " Mil " + this.Centenas(cadena.Substring(4, 3));
                    }
                    else if (Convert.ToString(cadena.Substring(4, 3)) != "000")
                    {
                        str = str + " " + this.Centenas(cadena.Substring(4, 3));
                    }
                }
            }
            // Eight integer digits: the first two go through Decenas, so there is no singular form
            // here. The remaining six follow the same thousands and hundreds rule as the
            // seven-digit case.
            if (num2 == 8)
            {
                str = this.Decenas(cadena.Substring(0, 2)) + " Millones";
                if (Convert.ToString(cadena.Substring(2, 3)) != "000")
                {
                    str = str + " " + this.Centenas(cadena.Substring(2, 3)) + " Mil " + this.Centenas(cadena.Substring(5, 3));
                }
                else if (Convert.ToString(cadena.Substring(5, 3)) != "000")
                {
                    str = str + " " + this.Centenas(cadena.Substring(5, 3));
                }
            }
            // The cents are the two characters after the separator at index num2. This line runs
            // for every length, including lengths no branch above handled, which leave the word
            // part empty.
            str = str + " Pesos " + cadena.Substring(num2 + 1, 2) + "/100 M.N.";
            // Nine integer digits replace the whole text with the range message. The check comes
            // after the cents line, so it discards what was built.
            if (num2 == 9)
            {
                str = "Rango mayor al aceptado (99,999,999.99)";
            }
            return str;
        }

        /// <summary>
        /// Returns, as text, how far the given period nSema of year nAnio lies ahead of the current
        /// one from objFrmmain (positive) or behind it (negative), on a 12-step cycle. All four
        /// arguments and both form values must parse as integers or int.Parse throws. A year gap of
        /// any size adds only one 12-step offset. Example: given 3 in a later year with current 11
        /// gives 3 + 12 − 11 = 4.
        /// </summary>
        public string funcAdeudos(string nSema, string nAnio, string nMesplan, string nMesplan2)
        {
            string str = "999";
            int num = int.Parse(nSema);
            int num2 = int.Parse(nAnio);
            int num3 = int.Parse(this.objFrmmain.nSemana);
            int num4 = int.Parse(this.objFrmmain.nAnio);
            int num5 = int.Parse(nMesplan);
            int num6 = int.Parse(nMesplan2);
            // A current value strictly between nMesplan and nMesplan2 is pulled back to nMesplan,
            // so the whole span counts as its first value. Example: with nMesplan 6 and nMesplan2
            // 9, current 7 becomes 6. Current 9 is left unchanged because the upper test is
            // strict.
            if (num3 > num5)
            {
                if (num3 < num6)
                {
                    num3 = num5;
                }
            }
            if (num2 == num4)
            {
                return Convert.ToString(num - num3);
            }
            // The given year is earlier, so the current value is pushed 12 ahead. Example: given
            // 10 with current 2 gives 10 − 14 = −4.
            if (num2 < num4)
            {
                return Convert.ToString(num - (num3 + 12));
            }
            return Convert.ToString((int)((num + 12) - num3));
        }

        /// <summary>
        /// Same calculation as funcAdeudos, but the current period and year come from nSemac and
        /// nAnioac, so it does not depend on objFrmmain being set.
        /// </summary>
        public string funcAdeudosBa(string nSema, string nAnio, string nMesplan, string nMesplan2, string nSemac, string nAnioac)
        {
            string str = "999";
            int num = int.Parse(nSema);
            int num2 = int.Parse(nAnio);
            int num3 = int.Parse(nSemac);
            int num4 = int.Parse(nAnioac);
            int num5 = int.Parse(nMesplan);
            int num6 = int.Parse(nMesplan2);
            if (num3 > num5)
            {
                if (num3 < num6)
                {
                    num3 = num5;
                }
            }
            if (num2 == num4)
            {
                return Convert.ToString(num - num3);
            }
            if (num2 < num4)
            {
                return Convert.ToString(num - (num3 + 12));
            }
            return Convert.ToString((int)((num + 12) - num3));
        }

        /// <summary>
        /// Variant without the plan-range clamp: the current value is used as is, except that 7
        /// counts as 6 unless nTipo is exactly "13". The year comparison and 12-step offsets match
        /// funcAdeudos. Example: given 9 in the same year, current 7 and nTipo "1" gives 9 − 6 = 3.
        /// </summary>
        public string funcAdeudosAc(string nSema, string nAnio, string nTipo)
        {
            string str = "999";
            int num = int.Parse(nSema);
            int num2 = int.Parse(nAnio);
            int num3 = int.Parse(this.objFrmmain.nSemana);
            int num4 = int.Parse(this.objFrmmain.nAnio);
            if ((num3 == 7) && (Convert.ToString(nTipo) != "13"))
            {
                num3--;
            }
            if (num2 == num4)
            {
                return Convert.ToString(num - num3);
            }
            if (num2 < num4)
            {
                return Convert.ToString(num - (num3 + 12));
            }
            return Convert.ToString((int)((num + 12) - num3));
        }

        /// <summary>
        /// Returns the MD5 digest of the text as 32 lowercase hex characters. Bytes come from
        /// Encoding.Default, which depends on the runtime and system settings, so hashes of
        /// non-ASCII text match only under the same encoding.
        /// </summary>
        public string Hash(string String)
        {
            byte[] bytes = Encoding.Default.GetBytes(String);
            try
            {
                MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
                byte[] buffer2 = provider.ComputeHash(bytes);
                string str = "";
                foreach (byte num in buffer2)
                {
                    // "X" formatting drops leading zeros, so byte 0x0A would give "A" alone; the
                    // padding makes every byte contribute two characters.
                    if (num < 0x10)
                    {
                        str = str + "0" + num.ToString("X");
                    }
                    else
                    {
                        str = str + num.ToString("X");
                    }
                }
                return str.ToLower();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Hashes the salt, appends the second argument unchanged, and hashes the result:
        /// Hash(Hash(salt) + md5_once_password). Stored and checked values must use the same salt
        /// and the same order.
        /// </summary>
        public string generate_compiled_passhash(string salt, string md5_once_password)
        {
            return this.Hash(this.Hash(salt) + md5_once_password);
        }

        /// <summary>
        /// Builds a salt of len characters, each derived from the two-character number Generador
        /// returns. The number is offset by 0x22 and folded into a fixed range: values above 0x7d
        /// become 0x5d, values at or below 0x22 are shifted up by 0x22, and codes 0x5c, 0x22 and
        /// 0x27 are replaced by 0x5d. Example: "47" gives 0x22 + 47 = 81, the character with code
        /// 81. A len of zero returns an empty string.
        /// </summary>
        public string generate_password_salt(int len)
        {
            string str = "";
            for (int i = 0; i < len; i++)
            {
                string arg = this.Generador(i);
                int num4 = Convert.ToInt32(arg);
                int num3 = 0x22 + num4;
                if (num3 < 0)
                {
                    num3 = 0x5d;
                }
                if (num3 > 0x7d)
                {
                    num3 = 0x5d;
                }
                // Generador can return a minus sign and a digit, such as "-5", which lands here:
                // 34 − 5 = 29, then 29 + 34 = 63.
                if (num3 <= 0x22)
                {
                    num3 += 0x22;
                }
                if (num3 == 0x5c)
                {
                    num3 = 0x5d;
                }
                if (num3 == 0x22)
                {
                    num3 = 0x5d;
                }
                if (num3 == 0x27)
                {
                    num3 = 0x5d;
                }
                str = str + Convert.ToString(Convert.ToChar(num3));
            }
            return str;
        }

        /// <summary>
        /// Draws four bytes from the platform cryptographic generator and clears the sign bit. It
        /// then multiplies in int arithmetic, which wraps on overflow in the default unchecked
        /// context, so the product may be negative before it widens to double. Only the first two
        /// characters of its decimal text are returned: two digits, or a minus sign and one digit.
        /// The argument x only scales the product.
        /// </summary>
        public string Generador(int x)
        {
            byte[] buffer = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(buffer);
            }
            int next = BitConverter.ToInt32(buffer, 0) & int.MaxValue;
            double num2 = (x + 1) * (1845721648 * next);
            string str = num2.ToString();
            return str.Substring(0, 2);
        }

        /// <summary>
        /// Maps 1 to 12 to Spanish month names; any other number returns an empty string.
        /// </summary>
        public string mes_letras(int mes)
        {
            string str = "";
            switch (mes)
            {
                case 1:
                    return "Enero";

                case 2:
                    return "Febrero";

                case 3:
                    return "Marzo";

                case 4:
                    return "Abril";

                case 5:
                    return "Mayo";

                case 6:
                    return "Junio";

                case 7:
                    return "Julio";

                case 8:
                    return "Agosto";

                case 9:
                    return "Septiembre";

                case 10:
                    return "Octubre";

                case 11:
                    return "Noviembre";

                case 12:
                    return "Diciembre";
            }
            return str;
        }

        public void Inserta_huella(MySqlConnection connex, string idtutor)
        {
            DataSet dataSet = new DataSet();
            MySqlDataAdapter adapter = new MySqlDataAdapter("select * from ahuella", connex);
            adapter.InsertCommand = new MySqlCommand("update tutores set datos =@datos where idtutores=@idtutor", connex);
            adapter.InsertCommand.CommandType = CommandType.Text;
            // The blob size comes from Util.template.Size, and the source column name "datos"
            // links the parameter to row["datos"].
            adapter.InsertCommand.Parameters.Add("@datos", MySqlDbType.Blob, Util.template.Size, "datos");
            adapter.InsertCommand.Parameters.AddWithValue("@idtutor", idtutor);
            // Fill must run before NewRow so that the table exists with ahuella's columns,
            // including datos.
            adapter.Fill(dataSet, "Tabla");
            DataRow row = dataSet.Tables["Tabla"].NewRow();
            row["datos"] = Util.template.tpt;
            dataSet.Tables["Tabla"].Rows.Add(row);
            adapter.Update(dataSet, "Tabla");
        }

        /// <summary>
        /// Loads every tutor with a stored template into an array with one element per row, in
        /// query order. Each element gets its id, name, the blob, and the blob's length as Size. An
        /// empty result returns a zero-length array.
        /// </summary>
        public TTemplates[] getTemplates(MySqlConnection connex)
        {
            DataSet dataSet = new DataSet();
            MySqlDataAdapter adapter = new MySqlDataAdapter("select * from tutores where datos is not null", connex);
            adapter.Fill(dataSet);
            TTemplates[] arrayData;
            DataRowCollection rows = dataSet.Tables[0].Rows;
            arrayData = new TTemplates[rows.Count];
            if (rows.Count == 0)
            {
                return arrayData;
            }
            for (int i = 0; i < rows.Count; i++)
            {
                arrayData[i].template = new TTemplate();
                arrayData[i].ID = Convert.ToInt32(rows[i]["idtutores"]);
                arrayData[i].nombre = rows[i]["nombre"].ToString();
                // The cast needs datos to come back as a byte array; the query's not-null filter
                // keeps DBNull out.
                arrayData[i].template.tpt = (Byte[])rows[i]["datos"];
                arrayData[i].template.Size = arrayData[i].template.tpt.Length;
            }
            return arrayData;
        }

        /// <summary>
        /// Runs a SELECT and returns its rows in Table with an empty errors array. On failure it
        /// returns a null Table, with errors holding the exception message and source. It opens a
        /// closed connection and leaves it open. If the failure message is exactly the
        /// lost-connection text, it closes the connection and repeats the whole attempt with no
        /// retry limit; any other error ends the loop. An exception from Open is not caught and
        /// reaches the caller.
        /// </summary>
        public SelectRM SelectMQ(string SQL, MySqlConnection Conection)
        {
            SelectRM srm;
            while (true)
            {
                if (Conection.State == ConnectionState.Closed)
                {
                    Conection.Open();
                }
                srm = new SelectRM();
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                MySqlCommand command = new MySqlCommand();
                MySqlCommandBuilder builder = new MySqlCommandBuilder();
                DataSet dataSet = new DataSet();
                adapter.SelectCommand = command;
                builder.DataAdapter = adapter;

                command.CommandText = SQL;
                // The timeout is in seconds.
                command.CommandTimeout = 30;
                command.Connection = Conection;
                try
                {
                    adapter.Fill(dataSet, "tabla");
                    srm.Table = dataSet.Tables["tabla"];
                    string[] textArray1 = new string[0];
                    srm.errors = textArray1;
                }
                catch (Exception exception)
                {
                    // The message text is compared exactly, so other wording of the same failure
                    // is treated as an ordinary error.
                    if (exception.Message == "Lost connection to MySQL server during query")
                    {
                        Conection.Close();
                        continue;
                    }
                    string[] textArray3 = new string[] { exception.Message, exception.Source };
                    srm.errors = textArray3;
                }
                break;
            }
            return srm;
        }

        /// <summary>
        /// Same behaviour as SelectMQ, returning SelectRS. Here the result object is created once
        /// before the loop, and a retry only overwrites its fields.
        /// </summary>
        public SelectRS SelectRQ(string SQL, MySqlConnection Conection)
        {
            SelectRS srs = new SelectRS();
            while (true)
            {
                if (Conection.State == ConnectionState.Closed)
                {
                    Conection.Open();
                }
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                MySqlCommand command = new MySqlCommand();
                MySqlCommandBuilder builder = new MySqlCommandBuilder();
                DataSet dataSet = new DataSet();
                adapter.SelectCommand = command;
                builder.DataAdapter = adapter;
                command.CommandText = SQL;
                command.CommandTimeout = 30;
                command.Connection = Conection;
                try
                {
                    adapter.Fill(dataSet, "tabla");
                    srs.Table = dataSet.Tables["tabla"];
                    string[] textArray1 = new string[0];
                    srs.errors = textArray1;
                }
                catch (Exception exception)
                {
                    if (exception.Message == "Lost connection to MySQL server during query")
                    {
                        Conection.Close();
                        continue;
                    }
                    string[] textArray2 = new string[] { exception.Message, exception.Source };
                    srs.errors = textArray2;
                }
                break;
            }
            return srs;
        }

        /// <summary>
        /// Executes one non-query statement on the given connection and transaction, opening the
        /// connection if it is closed. On success InsertId holds LastInsertedId as text and errors
        /// is empty. On failure errors[0] is the exception message, which Checar shows, and
        /// InsertId stays null. Nothing is committed or rolled back here.
        /// </summary>
        public InsertRS InsertRQ(string Cade, MySqlConnection Conexion, MySqlTransaction MyTran)
        {
            InsertRS irs = new InsertRS();
            if (Conexion.State == ConnectionState.Closed)
            {
                Conexion.Open();
            }
            MySqlCommand command = new MySqlCommand(Cade);
            command.Transaction = MyTran;
            command.Connection = Conexion;
            try
            {
                command.ExecuteNonQuery();
                irs.InsertId = command.LastInsertedId.ToString();
                string[] textArray1 = new string[0];
                irs.errors = textArray1;
            }
            catch (Exception exception)
            {
                string[] textArray2 = new string[] { exception.Message, "Action: Replace", exception.Message };
                irs.errors = textArray2;
            }
            return irs;
        }

        /// <summary>
        /// Same pattern for statements with no id to report: Updatedid becomes an empty string on
        /// success. On failure errors[0] is the fixed text "Error: 1020" and the exception message
        /// is at index 2, so Checar shows only the fixed text.
        /// </summary>
        public UpdateRS UpdateRQ(string Cade, MySqlConnection Conexion, MySqlTransaction MyTran)
        {
            UpdateRS urs = new UpdateRS();
            if (Conexion.State == ConnectionState.Closed)
            {
                Conexion.Open();
            }
            MySqlCommand command = new MySqlCommand(Cade);
            command.Transaction = MyTran;
            command.Connection = Conexion;
            try
            {
                command.ExecuteNonQuery();
                urs.Updatedid = "";
                string[] textArray1 = new string[0];
                urs.errors = textArray1;
            }
            catch (Exception exception)
            {
                string[] textArray2 = new string[] { "Error: 1020", "Action: Update", exception.Message };
                urs.errors = textArray2;
            }
            return urs;
        }

        /// <summary>
        /// Same flow as UpdateRQ, returning ReplaceRS. Checar has no overload for this type, so
        /// callers read errors themselves.
        /// </summary>
        public ReplaceRS ReplaceRQ(string Cade, MySqlConnection Conexion, MySqlTransaction MyTran)
        {
            ReplaceRS rrs = new ReplaceRS();
            if (Conexion.State == ConnectionState.Closed)
            {
                Conexion.Open();
            }
            MySqlCommand command = new MySqlCommand(Cade);
            command.Transaction = MyTran;
            command.Connection = Conexion;
            try
            {
                command.ExecuteNonQuery();
                rrs.ReplaceId = "";
                string[] textArray1 = new string[0];
                rrs.errors = textArray1;
            }
            catch (Exception exception)
            {
                string[] textArray2 = new string[] { "Error: 1020", "Action: Replace", exception.Message };
                rrs.errors = textArray2;
            }
            return rrs;
        }

        /// <summary>
        /// Same flow as UpdateRQ; on failure errors[2] carries the exception message.
        /// </summary>
        public DeleteRS DeleteRQ(string Cade, MySqlConnection Conexion, MySqlTransaction MyTran)
        {
            DeleteRS drs = new DeleteRS();
            if (Conexion.State == ConnectionState.Closed)
            {
                Conexion.Open();
            }
            MySqlCommand command = new MySqlCommand(Cade);
            command.Transaction = MyTran;
            command.Connection = Conexion;
            try
            {
                command.ExecuteNonQuery();
                drs.Deleteid = "";
                string[] textArray1 = new string[0];
                drs.errors = textArray1;
            }
            catch (Exception exception)
            {
                string[] textArray2 = new string[] { "Error: 1020", "Action: Delete", exception.Message };
                drs.errors = textArray2;
            }
            return drs;
        }

        /// <summary>
        /// Does not open the connection itself; on a closed connection, Fill opens and closes it
        /// around the query. Unlike SelectRQ, there is no retry or explicit timeout. The error
        /// comes back as one string: empty on success, or the exception message on failure, with
        /// nTabla left null.
        /// </summary>
        public AlterSql AlterSelect(string query, MySqlConnection conection)
        {
            AlterSql sql = new AlterSql();
            MySqlDataAdapter adapter = new MySqlDataAdapter();
            MySqlCommandBuilder builder = new MySqlCommandBuilder();
            MySqlCommand command = new MySqlCommand();
            DataSet dataSet = new DataSet();
            builder.DataAdapter = adapter;
            adapter.SelectCommand = command;
            command.CommandText = query;
            command.Connection = conection;
            try
            {
                adapter.Fill(dataSet, "tabla");
                sql.nErrors = "";
                sql.nTabla = dataSet.Tables["tabla"];
            }
            catch (Exception exception)
            {
                sql.nErrors = exception.Message;
            }
            return sql;
        }



        /// <summary>
        /// Result of AlterSelect; an empty nErrors means nTabla holds the rows.
        /// </summary>
        public class AlterSql
        {
            public DataTable nTabla;
            public string nErrors;
        }

        /// <summary>
        /// Result classes below: the methods above set errors on every path they return, and an
        /// empty array means success.
        /// </summary>
        public class DeleteRS
        {
            public string Deleteid;
            public string[] errors;
        }

        public class InsertRS
        {
            public string[] errors;
            public string InsertId;
        }

        public class ReplaceRS
        {
            public string[] errors;
            public string ReplaceId;
        }

        /// <summary>
        /// SelectRM and SelectRS carry the same fields; each is filled by its matching Select
        /// method and checked by Checar.
        /// </summary>
        public class SelectRM
        {
            public string[] errors;
            public DataTable Table;
        }

        public class SelectRS
        {
            public string[] errors;
            public DataTable Table;
        }

        public class UpdateRS
        {
            public string[] errors;
            public string Updatedid;
        }
    }

    /// <summary>
    /// Error gate for the query results: each overload shows errors[0] in a message box and returns
    /// true when errors is non-empty, or false otherwise. errors must be non-null, which the query
    /// methods above ensure.
    /// </summary>
    internal class Checar
    {
        internal static bool Error_Query(clsGlobal.SelectRM MyVerific)
        {
            if (MyVerific.errors.Length != 0)
            {
                MessageBox.Show("\nError : " + MyVerific.errors[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return true;
            }
            return false;
        }

        internal static bool Error_Query(clsGlobal.SelectRS MyVerific)
        {
            if (MyVerific.errors.Length != 0)
            {
                MessageBox.Show("\nError : " + MyVerific.errors[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return true;
            }
            return false;
        }

        internal static bool Error_Query(clsGlobal.UpdateRS MyVerific)
        {
            if (MyVerific.errors.Length != 0)
            {
                MessageBox.Show("\nError : " + MyVerific.errors[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Insert and delete failures use the exclamation icon, while select and update failures
        /// use the hand icon.
        /// </summary>
        internal static bool Error_Query(clsGlobal.InsertRS MyVer)
        {
            if (MyVer.errors.Length != 0)
            {
                MessageBox.Show("\nError : " + MyVer.errors[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            return false;
        }

        internal static bool Error_Query(clsGlobal.DeleteRS MyVer)
        {
            if (MyVer.errors.Length != 0)
            {
                MessageBox.Show("\nError : " + MyVer.errors[0], "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            return false;
        }
    }
}
