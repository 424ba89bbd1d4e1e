/*
 * Checks a password against one derived from the user's birthday, two names and mail address.
 * InitPswMatrix fills the shared PswMatrix with a 62×62 Vigenère-style table, and every cipher
 * method needs it built first. EncipherString runs an autokey over the input, re-enciphering each
 * key character with the output, so the key array changes as it goes. CheckPassword rebuilds the
 * table, enciphers the joined details with a fixed key, keeps evenly spaced characters and
 * compares them with the password.
 */
using System;
using System.Collections.Generic;

namespace Aurora_Manager
{
    static class aurora_manager_psw
    {
        /// <summary>
        /// Row r is the base alphabet 0-9A-Za-z rotated left by r, so PswMatrix[r][c] is base[(r +
        /// c) % 62]; it stays null until InitPswMatrix runs.
        /// </summary>
        public static List<char[]> PswMatrix;
        public static void InitPswMatrix()
        {
            int i;

            PswMatrix = new List<char[]>();

            char[] PswMatrix_Row = new char[62];

            //1ссок черкой: заполняем символами 0 - z
            for (i = 0; i < 10; i++) PswMatrix_Row[i] = (char)((int)'0' + i);
            for (i = 0; i < 26; i++) PswMatrix_Row[i + 10] = (char)((int)'A' + i);
            for (i = 0; i < 26; i++) PswMatrix_Row[i + 36] = (char)((int)'a' + i);

            //сдвигаем строку вправо и выводим в матрицу, всего 62 строки
            for (int row = 0; row < 62; row++)
            {
                // The finished row is stored by reference and a new array is made for the next
                // one, so each list entry keeps its own rotation.
                PswMatrix.Add(PswMatrix_Row);
                PswMatrix_Row = new char[62];
                for (int col = 0; col < 62; col++)
                {
                    // Shift left by one with column 0 wrapping to the end: row 1 starts with '1'
                    // and ends with '0'. The last pass builds a row that is never added.
                    if (col == 0) PswMatrix_Row[(62 - 1)] = PswMatrix[row][0];
                    else PswMatrix_Row[col - 1] = PswMatrix[row][col];
                }
            }
        }
        //метод удаляет из входной строки все символы, не являющиеся символами алфавита (0 - z)
        public static void CleanStringFromNonAlphanumericChars(ref string InputStr)
        {
            char[] InputStr_Chars;
            InputStr_Chars = InputStr.ToCharArray();

            List<char> NonAlphanumericChars = new List<char>();

            for (int i = 0; i < InputStr_Chars.Length; i++)
            {
                // 48-57, 65-90 and 97-122 are the ASCII digits, capitals and small letters; any
                // other character, accented letters included, is collected for removal.
                if ((InputStr_Chars[i] < 48) || (InputStr_Chars[i] > 57))
                {
                    if ((InputStr_Chars[i] < 65) || (InputStr_Chars[i] > 90))
                    {
                        if ((InputStr_Chars[i] < 97) || (InputStr_Chars[i] > 122))
                        {
                            NonAlphanumericChars.Add(InputStr_Chars[i]);
                        }
                    }
                }
            }
            for (int i = 0; i < NonAlphanumericChars.Count; i++) InputStr = InputStr.Replace(NonAlphanumericChars[i].ToString(), "");

        }
        //метод шифрует один символ, используя символ ключа для выборки подходящей строки матрицы
        public static char EncipherChar(char Input, char Key)
        {
            int col_index;
            // Input and Key must both be alphabet characters, or a search runs to 62 and the
            // indexing throws. The result is base[(key + input) % 62]: Input 'A' (10) with Key '2'
            // (2) gives base[12], 'C'.
            for (col_index = 0; col_index < 62; col_index++) if (PswMatrix[0][col_index] == Input) break;

            int row_index;
            for (row_index = 0; row_index < 62; row_index++) if (PswMatrix[row_index][0] == Key) break;

            return PswMatrix[row_index][col_index];
        }
        //метод деширует один символ, используя символ ключа для выборки подходящей строки матрицы
        public static char DecipherChar(char Input, char Key)
        {
            int row_index;
            for (row_index = 0; row_index < 62; row_index++) if (PswMatrix[row_index][0] == Key) break;

            int col_index;
            // Finding Input in the key's row gives (input − key) mod 62 as the column, and row 0
            // maps it back: 'C' with Key '2' returns 'A'.
            for (col_index = 0; col_index < 62; col_index++) if (PswMatrix[row_index][col_index] == Input) break;

            return PswMatrix[0][col_index];
        }
        // метод шифрует строку, исользуя ключ; шифрованная строка возвращается в массив входной строки
        public static void EncipherString(ref char[] MyString, char[] KeyString)
        {
            int key_char_index = 0;
            for (int i = 0; i < MyString.Length; i++)
            {
                MyString[i] = EncipherChar(MyString[i], KeyString[key_char_index]);
                if (key_char_index < KeyString.Length - 1) key_char_index = key_char_index + 1; else key_char_index = 0;
                // The key character at the next index is replaced by itself enciphered with the
                // output, so KeyString is changed in place.
                KeyString[key_char_index] = EncipherChar(KeyString[key_char_index], MyString[i]);
            }

        }
        // метод деширует строку, исользуя ключ; дешированная строка возвращается в массив входной строки
        public static void DecipherString(ref char[] MyString, char[] KeyString)
        {
            int key_char_index = 0;
            for (int i = 0; i < MyString.Length; i++)
            {
                // The key update runs first because it needs the ciphertext character, which the
                // next statement overwrites.
                if (key_char_index < KeyString.Length - 1) KeyString[key_char_index + 1] = EncipherChar(KeyString[key_char_index + 1], MyString[i]);
                else KeyString[0] = EncipherChar(KeyString[0], MyString[i]);

                MyString[i] = DecipherChar(MyString[i], KeyString[key_char_index]);
                if (key_char_index < KeyString.Length - 1) key_char_index = key_char_index + 1; else key_char_index = 0;
            }

        }


        public static bool CheckPassword(string strMail_address, string strName1, string strName2, string strBirthday, string userPassword)
        {


            if (strMail_address.Trim() == "") return false;
            if (strName1.Trim() == "") return false;
            if (strName2.Trim() == "") return false;
            if (strBirthday.Trim() == "") return false;
            if (userPassword.Trim() == "") return false;

            //инициализируем матрицу
            InitPswMatrix();

            //убираем из входных строк нечитаемые символы
            CleanStringFromNonAlphanumericChars(ref strMail_address);
            CleanStringFromNonAlphanumericChars(ref strName1);
            CleanStringFromNonAlphanumericChars(ref strName2);

            //объединяем строки
            string strInput = strBirthday + strName1 + strName2 + strMail_address;

            string strKey = "KEYPLACEHOLDER";

            //переводим строки в массив
            char[] InputArray, KeyArray;
            InputArray = strInput.ToCharArray();
            KeyArray = strKey.ToCharArray();

            //шифруем
            EncipherString(ref InputArray, KeyArray);

            //строка из массива
            string strEncoded;
            strEncoded = new string(InputArray);

            //индекс для извлечения знака из зашифрованной строки
            int CharIndex = (int)Math.Floor((double)((double)(strEncoded.Length - 1) / (double)5));

            //формируем пароль
            string strEncodedPsw = "";
            // CharIndex is floor((length − 1) / 5): 26 characters give 5, taking indices 0, 5, 10,
            // 15, 20 and 25; 10 characters give 1 and keep all 10.
            int i = 0;
            while (i < strEncoded.Length)
            {
                strEncodedPsw = strEncodedPsw + strEncoded[i].ToString();
                i = i + CharIndex;
            }

            // The comparison is exact and case-sensitive, and userPassword is not trimmed.
            if (strEncodedPsw == userPassword) return true; else return false;

        }

    }
}
