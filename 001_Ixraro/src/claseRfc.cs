/*
 * Builds a 10-character personal code from two surnames, given names and a birth date. The letters
 * come from the names after particles and some leading given names are stripped, and the digits
 * are the two-digit year, month and day. generarfc fills lookup tables, lets nacio check the date
 * and store the six digits in wnumer6, assembles the letters into wrfc, swaps a listed four-letter
 * start for one ending in X, and calls dijito, which reads wrfc. Both fields carry state between
 * these calls, so nacio must run before the code is assembled and wrfc must be set before dijito.
 */
using System;

namespace Ixraro
{
	public class claseRfc
	{
		/// <summary>
		/// Holds the code being built and the last result; it is set to the error text when input
		/// is rejected, and dijito reads and extends it.
		/// </summary>
		private string wrfc = "";

		/// <summary>
		/// Six date digits in yymmdd order written by nacio, e.g. 850723 for 1985-07-23, appended
		/// after the four letters.
		/// </summary>
		private string wnumer6 = "";

		public string generarfc(string apepat, string apemat, string nombre, string fecha_nac)
		{
			string palabras;
			string caracteres;
			string valores;
			string pares;
			string digitos;
			string inicio;
			string paterno = "";
			string materno = "";
			string nombres = "";
			string fecha = "";
			bool omitir = false;
			int posicion = 0;
			string[] particulas = new string[10];
			string[] nombresComunes = new string[4];
			string[] vocales = new string[10];
			string[] altisonantes = new string[1];
			string[] anex11 = new string[1];
			string[] anex12 = new string[1];
			string[] anex21 = new string[1];
			string[] anex22 = new string[1];
			string[] anex31 = new string[1];
			string[] anex32 = new string[1];
			particulas[0] = "DE ";
			particulas[1] = "DEL ";
			particulas[2] = "LA ";
			particulas[3] = "LOS ";
			particulas[4] = "LAS ";
			particulas[5] = "Y ";
			particulas[6] = "MC ";
			particulas[7] = "MAC ";
			particulas[8] = "VON ";
			particulas[9] = "VAN ";
			nombresComunes[0] = "JOSE ";
			nombresComunes[1] = "MARIA ";
			nombresComunes[2] = "J ";
			nombresComunes[3] = "MA ";
			vocales[0] = "A";
			vocales[1] = "E";
			vocales[2] = "I";
			vocales[3] = "O";
			vocales[4] = "U";
			vocales[5] = "a";
			vocales[6] = "e";
			vocales[7] = "i";
			vocales[8] = "o";
			vocales[9] = "u";
			palabras = "BUEIBUEYCACACACOCAGACAGOCAKACAKOCOGECOJAKOGEKOJOKAKAKULOMAMEMAMO";
			palabras += "MEARMEASMEONMIONCOJECOJICOJOCULOFETOGUEYJOTOKACAKACOKAGA";
			palabras += "KAGOMOCOMULAPEDAPEDOPENEPUTAPUTOQULORATARUINL";
			altisonantes = new string[41];
			int indice = 0;
			int desde;
			int espacio;
			string digito;
			int i = 0;
			// Splits palabras into consecutive 4-character chunks; the empty catch skips a chunk
			// that runs past the end of the text or past the 41 slots.
			while (i < palabras.Length)
			{
				try
				{
					altisonantes[indice] = palabras.Substring(i, 4);
				}
				catch
				{
				}
				indice++;
				i += 4;
			}
			caracteres = "*0123456789&''ABCDEFGHIJKLMNOPQRSTUVWXYZ";
			valores = "000001020304050607080910101112131415161718192122232425262728293233343536373839";
			anex11 = new string[caracteres.Length];
			anex12 = new string[caracteres.Length];
			int k = 0;
			while (k < caracteres.Length)
			{
				try
				{
					anex11[k] = caracteres.Substring(k, 1);
				}
				catch
				{
				}
				desde = k * 2 - 1;
				try
				{
					anex12[k] = valores.Substring(desde, 2);
				}
				catch
				{
				}
				k++;
			}
			pares = "00010203040506070809101112131415161718192021222324252627282930313233";
			digitos = "123456789ABCDEFGHIJKLMNPQRSTUVWXYZ123456789ABCDEFGHIJKLMNPQRSTUVWXYZ";
			anex21 = new string[pares.Length];
			anex22 = new string[pares.Length];
			int m = 0;
			// Only even indexes are filled: anex21[2k] is k as two digits and anex22[2k] is the
			// k-th character of digitos, e.g. anex21[4] = "02" maps to "3".
			while (m < pares.Length)
			{
				try
				{
					anex21[m] = pares.Substring(m, 2);
				}
				catch
				{
				}
				desde = (m + 1) / 2;
				try
				{
					anex22[m] = digitos.Substring(desde, 1);
				}
				catch
				{
				}
				m += 2;
			}
			caracteres = "0123456789ABCDEFGHIJKLMN&OPQRSTUVWXYZ*";
			valores = "0001020304050607080910111213141516171819202122232425262728293031323334353637";
			anex31 = new string[caracteres.Length];
			anex32 = new string[caracteres.Length];
			// Each character maps to its own index as two digits, e.g. 'A' to 10, '&' to 24, 'O'
			// to 25; dijito turns the code into these pairs.
			int n = 0;
			while (n < caracteres.Length)
			{
				try
				{
					anex31[n] = caracteres.Substring(n, 1);
				}
				catch
				{
				}
				desde = n * 2;
				try
				{
					anex32[n] = valores.Substring(desde, 2);
				}
				catch
				{
				}
				n++;
			}
			// Expects at least 10 characters with separators at positions 4 and 7, e.g. 1985-07-23
			// becomes 19850723; shorter input throws.
			fecha = fecha_nac.Substring(0, 4) + fecha_nac.Substring(5, 2) + fecha_nac.Substring(8, 2);
			paterno = apepat;
			materno = apemat;
			nombres = nombre;
			string result;
			// nacio also fills wnumer6, which every code branch below appends.
			if (!nacio(fecha))
			{
				wrfc = result = "Error en la fecha";
				return result;
			}
			else if (nombres.Trim() == string.Empty)
			{
				wrfc = result = "Se tienen que ingresar el nombre y al menos un apellido";
				return result;
			}
			else
			{
				for (int p = 0; p < particulas.Length; p++)
				{
					// The leading space makes a particle match only as a whole word with a space
					// on each side, so DE LA CRUZ becomes CRUZ over two passes; matching is
					// case-sensitive and a particle at the very end is kept.
					paterno = (" " + paterno).Replace(" " + particulas[p].ToString(), " ").Trim();
					materno = (" " + materno).Replace(" " + particulas[p].ToString(), " ").Trim();
					nombres = (" " + nombres).Replace(" " + particulas[p].ToString(), " ").Trim();
				}
				espacio = nombres.IndexOf(' ', 0);
				// Common leading names are dropped only when there is more than one given name;
				// JOSE MARIA LUIS loses JOSE, then MARIA, leaving LUIS. Only here is nombre
				// replaced; otherwise its first letter comes from the caller's original text.
				if (espacio > 0)
				{
					for (int q = 0; q < nombresComunes.Length; q++)
					{
						if (nombres.StartsWith(nombresComunes[q], StringComparison.Ordinal))
						{
							nombre = nombres = nombres.Substring(nombresComunes[q].Length);
						}
					}
				}
				if (!omitir)
				{
					if (paterno.Length == 0 && materno.Length > 0)
					{
						// A missing first surname becomes XX before the second surname's initial.
						wrfc = "XX" + materno.Substring(0, 1) + nombre.Substring(0, 1) + wnumer6;
					}
					else if (paterno.Length > 0 && materno.Length == 0)
					{
						string vocal = "X";
						posicion = -1;
						// Looks for the first vowel after the first letter; setting r past the end
						// stops the loop. GARCIA gives A, and a surname with no later vowel keeps
						// X.
						for (int r = 1; r < paterno.Length; r++)
						{
							for (int v = 0; v < vocales.Length; v++)
							{
								if (vocales[v] == paterno.Substring(r, 1))
								{
									posicion = v;
								}
							}
							if (!(posicion < 0))
							{
								vocal = vocales[posicion];
								r = paterno.Length + 8;
							}
						}
						wrfc = paterno.Substring(0, 1) + vocal + "X" + nombre.Substring(0, 1) + wnumer6;
					}
					else if (paterno.Length == 0 && materno.Length == 0)
					{
						wrfc = "XXX" + nombre.Substring(0, 1) + wnumer6;
					}
					else
					{
						string vocal = "X";
						posicion = -1;
						for (int r = 1; r < paterno.Length; r++)
						{
							for (int v = 0; v < vocales.Length; v++)
							{
								if (vocales[v] == paterno.Substring(r, 1))
								{
									posicion = v;
								}
							}
							if (!(posicion < 0))
							{
								vocal = vocales[posicion];
								r = paterno.Length + 8;
							}
						}
						// With GARCIA, PEREZ and LUIS born 1985-07-23 this gives GAPL850723.
						wrfc = paterno.Substring(0, 1) + vocal + materno.Substring(0, 1) + nombre.Substring(0, 1) + wnumer6;
					}
				}
				inicio = wrfc.Substring(0, 4);
				posicion = 0;
				for (int w = 0; w < altisonantes.Length; w++)
				{
					if (altisonantes[w] == inicio)
					{
						posicion = w;
					}
				}
				// Only a match at an index above 0 replaces the fourth letter with X; the length
				// stays 10.
				if (posicion > 0)
				{
					inicio = inicio.Substring(0, 3) + "X";
					wrfc = inicio + wrfc.Substring(4, 6);
				}
				// dijito appends its digit to wrfc and returns the whole string, so wrfc now holds
				// the 11-character code twice; the cuts below keep its first 10 characters, the
				// letters and date digits.
				digito = dijito(anex31, anex32);
				wrfc += digito;
				wrfc = wrfc.Substring(0, 4) + wrfc.Substring(4, 6) + wrfc.Substring(9, 3);
				wrfc = wrfc.Substring(0, 10);
				return wrfc;
			}
		}

		/// <summary>
		/// Reads a yyyymmdd string, rejects a zero or out-of-range month or day, and writes wnumer6
		/// whenever day and month are nonzero, even if the day then proves invalid.
		/// </summary>
		private bool nacio(string nace)
		{
			bool valida;
			int diasMes = 0;
			int[] dias = new int[12];
			dias[0] = 31;
			dias[1] = 28;
			dias[2] = 31;
			dias[3] = 30;
			dias[4] = 31;
			dias[5] = 30;
			dias[6] = 31;
			dias[7] = 31;
			dias[8] = 30;
			dias[9] = 31;
			dias[10] = 30;
			dias[11] = 31;
			if (nace == "")
			{
				valida = false;
			}
			else
			{
				valida = true;
				int dia = System.Convert.ToInt16(nace.Substring(6, 2));
				int mes = System.Convert.ToInt16(nace.Substring(4, 2));
				int anio = System.Convert.ToInt16(nace.Substring(0, 4));
				if (dia == 0 || mes == 0)
				{
					valida = false;
				}
				else
				{
					if (mes < 0 || mes > 12)
					{
						valida = false;
					}
					else
					{
						diasMes = dias[mes - 1];
					}
					// Any year divisible by 4 gets a 29th of February, e.g. 1988; a month above 12
					// leaves valida false, so the day check is skipped.
					int bisiesto = anio / 4 * 4;
					if (mes == 2 && bisiesto == anio)
					{
						diasMes++;
					}
					if (valida)
					{
						if (dia <= 0 || dia > diasMes)
						{
							valida = false;
						}
					}
					// Takes the last two digits of a four-digit year, e.g. 1985 gives 85; month
					// and day are padded to two digits.
					wnumer6 = anio.ToString().Substring(2, 2) + mes.ToString().PadLeft(2, '0') + dia.ToString().PadLeft(2, '0');
				}
			}
			return valida;
		}

		private string homoni(string wpaterno, string wmaterno, string wnombre, string[] anex11, string[] anex12, string[] anex21, string[] anex22)
		{
			string cadena = "0";
			string caracter;
			string par;
			string clave;
			int indice = 0;
			int suma = 0;
			string completo = wpaterno.Trim() + " " + wmaterno.Trim() + " " + wnombre.Trim();
			string texto;
			int ultimos;
			int cociente;
			decimal residuo;
			// cadena keeps only the value of the last character whose index is above 0; indice is
			// not reset, so an unmatched character reuses the previous index.
			for (int p = 0; p < completo.Length; p++)
			{
				caracter = completo.Substring(p, 1);
				if (caracter == "")
				{
					caracter = "*";
				}
				for (int q = 0; q < anex11.Length; q++)
				{
					if (anex11[q] == caracter)
					{
						indice = q;
					}
				}
				if (indice > 0)
				{
					cadena = anex12[indice];
				}
			}
			// Multiplies each two-digit window by its second digit; for a two-character cadena
			// such as 15 this is 15 × 5 = 75.
			for (int p = 0; p < cadena.Length - 1; p++)
			{
				int valor1 = System.Convert.ToInt32(cadena.Substring(p, 2));
				int valor2 = System.Convert.ToInt32(cadena.Substring(p + 1, 1));
				int producto = valor1 * valor2;
				suma += producto;
			}
			texto = suma.ToString().PadLeft(10, '0');
			texto = texto.Substring(texto.Length - 3, 3);
			ultimos = System.Convert.ToInt32(texto);
			// Continuing the example, 75 gives cociente 2 and residuo (75 − 2) × 34 = 2482; their
			// leading digits 02 and 24 look up 3 and Q, so the key is 3Q.
			cociente = ultimos / 34;
			residuo = (decimal)((ultimos - cociente) * 34);
			if (cociente < 10)
			{
				par = "0" + cociente.ToString().Substring(0, 1);
			}
			else
			{
				par = cociente.ToString().Substring(0, 2);
			}
			for (int p = 0; p < anex21.Length; p++)
			{
				if (anex21[p] == par)
				{
					indice = p;
				}
			}
			// An index of 0 yields the character 1; a pair that is not found keeps the index from
			// the earlier search.
			if (indice > 0)
			{
				clave = anex22[indice];
			}
			else
			{
				clave = "1";
			}
			if (residuo < new decimal(10))
			{
				par = "0" + residuo.ToString().Substring(0, 1);
			}
			else
			{
				par = residuo.ToString().Substring(0, 2);
			}
			for (int p = 0; p < anex21.Length; p++)
			{
				if (anex21[p] == par)
				{
					indice = p;
				}
			}
			if (indice > 0)
			{
				clave += anex22[indice];
			}
			else
			{
				clave += "1";
			}
			return clave;
		}

		/// <summary>
		/// Converts each character of wrfc to its two-digit table value, with unknown characters
		/// counting as 00, weights the pairs 13 down to 2 and appends a modulo-11 check character
		/// to wrfc.
		/// </summary>
		private string dijito(string[] anex31, string[] anex32)
		{
			string cadena = "";
			string caracter;
			string digito;
			int indice = 0;
			int suma;
			int factor;
			int valor;
			int producto;
			int cociente;
			decimal residuo;
			int p = 0;
			int q;
			for (; p < wrfc.Length; p++)
			{
				caracter = wrfc.Substring(p, 1);
				if (caracter == "")
				{
					caracter = "*";
				}
				q = 0;
				indice = 0;
				for (; q < anex31.Length; q++)
				{
					if (anex31[q] == caracter.ToUpper())
					{
						indice = q;
					}
				}
				if (indice > 0)
				{
					cadena += anex32[indice];
				}
				else
				{
					cadena += "00";
				}
			}
			suma = 0;
			factor = 13;
			valor = 0;
			int posicion = 1;
			// Twelve positions are weighted, but a 10-character code yields only 10 pairs; the
			// empty catch makes the missing ones count as 0.
			while (!(posicion > 12))
			{
				valor = 0;
				try
				{
					valor = System.Convert.ToInt32(cadena.Substring(posicion * 2 - 2, 2));
				}
				catch
				{
				}
				producto = valor * factor;
				suma += producto;
				factor--;
				posicion++;
			}
			// For GAPL850723 the weighted sum is 1000 and the remainder is 10, so 11 − 10 = 1
			// gives the digit 1; a remainder of 0 gives 0, and a difference of 10 gives A.
			cociente = suma / 11;
			residuo = (decimal)(suma - cociente * 11);
			if (residuo == decimal.Zero)
			{
				digito = "0";
			}
			else
			{
				decimal diferencia = new decimal(11) - residuo;
				if (System.Convert.ToInt16(diferencia) == 10)
				{
					digito = "A";
				}
				else
				{
					string texto = diferencia.ToString();
					digito = texto.Substring(texto.Length - 1, 1);
				}
			}
			wrfc += digito;
			return wrfc;
		}
	}
}
