/*
 * Loads amplifier configurations stored either as encrypted, gzip-compressed text or as plain
 * JSON, and converts files between those two forms. GetAmplifier first tries the
 * decrypt-then-decompress path through GetDecryptedContents and falls back to the raw text if any
 * step throws. It then deserializes the JSON into an Amplifier and fills in derived values for
 * each test. EncryptFile compresses then encrypts, DecryptFileToNewFile decrypts then
 * decompresses, and both write UTF-8 text. Every read goes through LoadRawFileContents.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Serilog;
using wfCafViewer.Model;
using System.IO;
using System.Text;

namespace wfCafViewer {
    internal static class FileLoader {

        /// <summary>
        /// Throws for a blank name or a missing file, but returns null when deserialization or the
        /// derived-value step fails, so callers must handle both outcomes.
        /// </summary>
        public static Amplifier GetAmplifier(string fileName) {

            // Check that we have non null and a file that exists
            if (String.IsNullOrWhiteSpace(fileName)) {
                throw new ArgumentNullException("fileName");
            }
            if (!File.Exists(fileName)) {
                throw new FileNotFoundException("Cannot find file", fileName);
            }

            // Load the contents, attempting to decrypt them
            string contents;
            try {
                contents = GetDecryptedContents(fileName);
            } catch (Exception) {
                // Any exception from decryption or decompression, not only a format error, makes
                // the file be read as plain text, so unencrypted JSON files load through the same
                // call.
                contents = LoadRawFileContents(fileName);
            }

            // Now audtition the contents
            try {

                // deserialise the json representation 
                Amplifier configuration = DeserializeJson(contents);

                // Fill in values derived from the loaded data
                foreach (Test t in configuration.Tests) {

                    // Locate maximum output power
                    if (t.Outputs.Count > 0) {
                        // Takes the highest VoltsOut among the loads of the first output only; for
                        // example, loads of 10, 24 and 18 give 24. Max throws on an empty Loads
                        // list, which the catch below turns into a null result.
                        t.refMaxVoltageOut = t.Outputs[0].Loads.Max(x => x.VoltsOut);
                    }

                    // Set the "multiplyer" used to size the VoltageOut graph
                    t.SetLoadingEffect();
                }

                // Return the valid configuraiton
                return configuration;
            } catch (Exception) {

                //One of the steps in deserialization failed
                return null;
            }
        }

        internal static string LoadRawFileContents(string fileName) {
              Log.Information("Reading File Contents: {0}", fileName);
              // StreamReader reads the whole file as text, detecting the encoding from a byte
              // order mark if one is present.
              using (StreamReader sr = new StreamReader(fileName)) {
                   return sr.ReadToEnd();
              }
         }

         internal static void DecryptFileToNewFile(string encryptedFile, string targetFile) {

              Log.Information("Start Decrypting File:");
              Log.Information("    Input File: {0}", encryptedFile);
              Log.Information("    Output File: {0}", targetFile);

              // Load the file
              string inputData = LoadRawFileContents(encryptedFile);

              Log.Information("    Decrypting Contents");
              string decryptedData = StringCipher.Decrypt(inputData);

              Log.Information("    Decompressing Contents");
              string decompressedData = GZip.Decompress(decryptedData);

              Log.Information("    Writing Output File");
              // FileMode.Create overwrites any existing target file.
              using (FileStream fs = new System.IO.FileStream(targetFile, System.IO.FileMode.Create)) {
                   byte[] bytes = Encoding.UTF8.GetBytes(decompressedData);
                   fs.Write(bytes, 0, bytes.Length);
              }
         }

         internal static void EncryptFile(string inputFile, string outputFile) {
              // A missing input here raises InvalidOperationException, whereas GetAmplifier raises
              // FileNotFoundException.
              if (!System.IO.File.Exists(inputFile)) {
                   throw new InvalidOperationException("Input file does not exist");
              }

              Log.Information("Starting Conversion:");
              Log.Information("    Input File: {0}", inputFile);
              Log.Information("    Output File: {0}", outputFile);

              // Load the file
              string uncompressedData = LoadRawFileContents(inputFile);

              Log.Information("    Compressing Contents");
              // The order compress-then-encrypt must stay the mirror of decrypt-then-decompress
              // used when reading, or written files cannot be loaded back.
              string compressedData = GZip.Compress(uncompressedData);


              Log.Information("    Encrypting Contents");
              string encryptedData = StringCipher.Encrypt(compressedData);

              Log.Information("    Writing Output File");
              using (FileStream fs = new System.IO.FileStream(outputFile, System.IO.FileMode.Create)) {
                   byte[] bytes = Encoding.UTF8.GetBytes(encryptedData);
                   fs.Write(bytes, 0, bytes.Length);
              }
         }

         internal static string GetDecryptedContents(string fileName) {

              // The timed scope is disposed whether the block returns or throws, so each attempt
              // is timed even when the caller falls back to raw contents.
              using (Log.Logger.BeginTimedOperation($"Load File Contents: '{fileName}'")) {

                   // Open the file and read all the contents
                   string inputData = LoadRawFileContents(fileName);

                   // attempt to decrypt
                   Log.Information("    Decrypting Contents");
                   string decryptedData = StringCipher.Decrypt(inputData);

                   // attempt to decompress using gzip
                   Log.Information("    Decompressing Contents");
                   string decompressedData = GZip.Decompress(decryptedData);

                   // Return the decompressed values
                   return decompressedData;
              }
         }

         private static Amplifier DeserializeJson(string contents) {
              using (Log.Logger.BeginTimedOperation("Json Deserialize")) {
                   // Any exception raised here propagates to GetAmplifier, where it becomes a null
                   // result.
                   return JsonConvert.DeserializeObject<Amplifier>(contents);
              }
         }
    }
}
