using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;


namespace CommonComponents
{
    public class Cryptography
    {
        private const string Const_sPassword = "PASSWORD_PLACEHOLDER";

        public Cryptography()
        {
        }
        /// <summary>
        /// Encrypt Data using given secret key.
        /// </summary>
        /// <param name="clearData"></param>
        /// <param name="Key"></param>
        /// <param name="IV"></param>
        /// <returns></returns>
        public static byte[] Encrypt(byte[] clearData, byte[] Key, byte[] IV)
        {
            //Encrypt data in memory;
            MemoryStream tmpStream = new MemoryStream();

            //define cipher Type
            Rijndael alg = Rijndael.Create();

            //Initialize  Key and vector
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(tmpStream, alg.CreateEncryptor(),
            CryptoStreamMode.Write);
            cs.Write(clearData, 0, clearData.Length);
            cs.Close();
            byte[] encryptedText = tmpStream.ToArray();
            return encryptedText;

        }
        /// <summary>
        /// Encrypt data using pre-decided secret key 
        /// </summary>
        /// <param name="clearText"></param>
        /// <returns></returns>
        public static string Encrypt(string clearText)
        {
            byte[] simpleText = Encoding.Unicode.GetBytes(clearText);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Const_sPassword,
                 new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            byte[] encryptedText = Encrypt(simpleText, pdb.GetBytes(32), pdb.GetBytes(16));
            return Convert.ToBase64String(encryptedText);


        }
        /// <summary>
        /// Encrypt given text with given password
        /// </summary>
        /// <param name="clearData"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public static byte[] Encrypt(byte[] clearData, string Password)
        {
            // Generate the key from a shared secret and initialization vector
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            return Encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

        /// <summary>
        /// Encrypt File and save in other file
        /// </summary>
        /// <param name="fileIn"></param>
        /// <param name="fileOut"></param>
        /// <param name="Password"></param>
        public static void Encrypt(string fileIn, string fileOut, string Password)
        {
            FileStream fsCrypt = new FileStream(fileIn, FileMode.Open,
                  FileAccess.Read);
            FileStream fsOut = new FileStream(fileOut,
                     FileMode.Create, FileAccess.Write);

            // Turn the password into Key and IV
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });

            // Using PasswordDeriveBytes object we are first getting
            // 32 bytes for the Key (the default Rijndael key length is
            // 256bit = 32bytes) and then 16 bytes for the IV.
            // IV should always be the block size, which is by default
            // 16 bytes (128 bit) for Rijndael.
            Rijndael alg = Rijndael.Create();
            alg.Key = pdb.GetBytes(32);
            alg.IV = pdb.GetBytes(16);
            CryptoStream cs = new CryptoStream(fsOut,
                alg.CreateEncryptor(), CryptoStreamMode.Write);
            //Now write the Encrypted texts to file.
            int Length = 4096;
            byte[] buffer = new byte[Length];
            int bytesRead;
            do
            {
                bytesRead = fsCrypt.Read(buffer, 0, Length);
                cs.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            cs.Close();
            fsCrypt.Close();
        }

        public static byte[] Decrypt(byte[] cipherData,
            byte[] Key, byte[] IV)
        {
            MemoryStream tmpStream = new MemoryStream();

            Rijndael alg = Rijndael.Create();

            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(tmpStream,
                alg.CreateDecryptor(), CryptoStreamMode.Write);

            cs.Write(cipherData, 0, cipherData.Length);

            cs.Close();

            byte[] decryptedData = tmpStream.ToArray();

            return decryptedData;
        }
        /// <summary>
        /// Decrypt the text.
        /// </summary>
        /// <param name="cipherText"></param>
        /// <returns></returns>
        public static string Decrypt(string cipherText)
        {
            byte[] encryptedData = Convert.FromBase64String(cipherText);

            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Const_sPassword,
                new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            byte[] decryptedData = Decrypt(encryptedData, pdb.GetBytes(32), pdb.GetBytes(16));
            return Encoding.Unicode.GetString(decryptedData);
        }

        public static byte[] Decrypt(byte[] cipherData,string Password)
        {
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(Password,
                new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
                0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            return Decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16));
        }

    }
}
