/*
 * Does the same Rijndael-CBC encryption as Encrypt, but the default pass phrase has the
 * construction date appended in yyyyMMdd form. Text encrypted through the one-argument overloads
 * only decrypts on an instance built on the same local calendar day. The pass phrase is public
 * through Clave, so callers can save it and pass it to the two-argument overloads later. The key
 * derivation, the IV and the Base64 handling are the same as in Encrypt.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Beltatra.Commons.Tools
{
    public class EncryptConFecha
    {
        public EncryptConFecha()
        {
            initVector = "@1B2c3D4e5F6g7H8";
            // The date comes from the local clock once, when the instance is created. An instance
            // kept past midnight still uses the earlier day.
            Clave = "PonyfiHtpducsPvaForest" + DateTime.Now.ToString("yyyyMMdd");
            keysize = 256;
        }
        /// <summary>
        /// Callers can read the dated pass phrase but cannot change it.
        /// </summary>
        public string Clave { get; private set; }
        private string initVector;
        private int keysize;
        //***************************************************************************
        /// <summary>
        /// Cifra el string recibido como parámetro con la Clave por defecto
        /// </summary>
        /// <param name="_plainText"></param>
        /// <returns></returns>
        public string EncryptString(string _plainText)
        {
            // Uses the pass phrase dated by the constructor.
            return EncryptString(_plainText, Clave);
        }
        /// <summary>
        /// Cifra el string recibido como parámetro con la Clave recibida
        /// </summary>
        /// <param name="_plainText">Texto a cifrar</param>
        /// <param name="_passPhrase">Clave de cifrado</param>
        /// <returns>Texto cifrado</returns>
        public string EncryptString(string _plainText, string _passPhrase)
        {
            //Convertimos Nuestro vector de inicialización en Bytes para poder
            //concatenarlo con una cadena de plano y convertirlo en una cadena
            //cifrada
            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            //Hacemos lo mismo con nuestro texto plano lo convertimos en bytes
            byte[] _plainTextBytes = Encoding.UTF8.GetBytes(_plainText);
            //Con PasswordDerivearBytes Lo que haremos es una derivación de la contraseña
            //En Bytes y se la pasamos a al Algoritmo de Encriptación
            PasswordDeriveBytes password = new PasswordDeriveBytes(_passPhrase, null);
            // No salt is used, so identical dated pass phrases give the same 32-byte key.
            byte[] keyBytes = password.GetBytes(keysize / 8);
            //Para el algoritmo de encriptación vamos a usar Rijndael que es
            //una combinación de llaves de transposición y sustitución.
            RijndaelManaged symmetricKey = new RijndaelManaged();
            //Utilizaremos la técnica de encadenamiento de bloques de cifrado
            symmetricKey.Mode = CipherMode.CBC;
            //Nuestro cripto transmisor y receptor tienen diferentes vectores de 
            //inicialización, donde cada criptosistema debe realizar el cifrado 
            //o el descifrado correspondiente. En la función que abre el 
            //CryptoStream en sus parámetros está definido estos vectores de 
            //inicialización
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(_plainTextBytes, 0, _plainTextBytes.Length);
            // Adds the padded final block before the buffer is read.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            //Convertimos a base 64 pues es un texto mas cómodo de leer
            return Convert.ToBase64String(cipherTextBytes);
        }
        //***************************************************************************
        public string DecryptString(string _cipherText)
        {
            // Succeeds only if this instance's date matches the date of the instance that
            // encrypted the text.
            return DecryptString(_cipherText, Clave);
        }
        public string DecryptString(string _cipherText, string _passPhrase)
        {
            //Convertimos nuestra cadena en bytes desde loa cadena base64
            byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
            // Throws FormatException if the input is not valid Base64.
            byte[] _cipherTextBytes = Convert.FromBase64String(_cipherText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(_passPhrase, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            MemoryStream memoryStream = new MemoryStream(_cipherTextBytes);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // The buffer is sized to the ciphertext, which is always at least as long as the
            // plaintext after padding is removed.
            byte[] plainTextBytes = new byte[_cipherTextBytes.Length];
            // Only decryptedByteCount bytes are decoded, so the unused zero bytes in the buffer
            // are left out.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            //***********************************************************************
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
        }
        //***********************************************************************

    }
}
