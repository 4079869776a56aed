/*
 * Reads a framed stream and returns its payload in a new MemoryStream rewound to zero. A
 * length-prefixed header is unmasked by XOR with the four bytes that follow it. It carries flags
 * for DES encryption and compression, a signature and optional key material. The remaining bytes
 * are decrypted and/or decompressed into the output. When no key is embedded, the DES key comes
 * from the executing assembly's public key, and the output's SHA-1 hash must verify against the
 * signature under that RSA key or an exception is thrown.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

internal class RsaDesStreamReader
{
 private static byte[] publicKeyMagic = new byte[] { 82, 83, 65, 49 };
 private static byte[] privateKeyMagic = new byte[] { 82, 83, 65, 50 };

 public static MemoryStream DecryptStream(Stream stream)
 {
  BinaryReader reader = new BinaryReader(stream);
  DESCryptoServiceProvider des = new DESCryptoServiceProvider();
  ushort headerLength = reader.ReadUInt16();
  byte[] header = new byte[headerLength];
  reader.Read(header, 0, headerLength);
  byte[] mask = new byte[4];
  reader.Read(mask, 0, 4);
  for (int i = 0; i < headerLength; i++)
  {
   // The mask repeats every four bytes, so header byte 5 is XORed with mask[1].
   header[i] = (byte)(header[i] ^ mask[i % 4]);
  }

  BinaryReader headerReader = new BinaryReader(new MemoryStream(header, false));
  // The leading string is read only to move past it.
  headerReader.ReadString();
  bool encrypted = headerReader.ReadBoolean();
  bool compressed = headerReader.ReadBoolean();
  int signatureLength = headerReader.ReadInt32();
  byte[] signature = new byte[signatureLength];
  headerReader.Read(signature, 0, signatureLength);
  bool hasKey = headerReader.ReadBoolean();
  int keyLength = headerReader.ReadByte();
  byte[] key = new byte[keyLength];
  RSACryptoServiceProvider rsa = null;

  if (!hasKey)
  {
   byte[] publicKey = Assembly.GetExecutingAssembly().GetName().GetPublicKey();
   // Only a 160-byte key is accepted here, which is also the length ReadKeyBlob treats as a public
   // key.
   if (publicKey == null || publicKey.Length != 160)
   {
    throw new InvalidOperationException();
   }
   // The key is filled from offset 12 here, before the encrypted branch, which overwrites it only
   // when the header embeds a key.
   Buffer.BlockCopy(publicKey, 12, key, 0, keyLength);
   key[5] |= 128;
   rsa = new RSACryptoServiceProvider();
   rsa.ImportParameters(ReadKeyBlob(publicKey));
  }

  if (encrypted)
  {
   if (hasKey)
   {
    headerReader.Read(key, 0, keyLength);
   }
   int ivLength = headerReader.ReadByte();
   byte[] iv = new byte[ivLength];
   headerReader.Read(iv, 0, ivLength);
   des.IV = iv;
   des.Key = key;
  }

  MemoryStream output = new MemoryStream();
  if (encrypted)
  {
   // Decryption starts at the underlying stream's current position, just past the header and mask,
   // so all header reads must finish first.
   using (CryptoStream cryptoStream = new CryptoStream(reader.BaseStream, des.CreateDecryptor(), CryptoStreamMode.Read))
   {
    if (compressed)
    {
     StreamHelper.Decompress(cryptoStream, output);
    }
    else
    {
     CopyStream(cryptoStream, output);
    }
   }
  }
  else
  {
   if (compressed)
   {
    StreamHelper.Decompress(reader.BaseStream, output);
   }
   else
   {
    CopyStream(reader.BaseStream, output);
   }
  }

  // rsa is set only when no key was embedded, so the signature is checked only in that case.
  if (rsa != null)
  {
   // Copying left the position at the end, and hashing reads from the current position.
   output.Position = 0L;
   if (!VerifySignature(rsa, output, signature))
   {
    throw new InvalidOperationException();
   }
  }
  output.Position = 0L;
  return output;
 }

 private static byte[] SubArray(byte[] bytes, int index, int count)
 {
  if (bytes == null)
  {
   return null;
  }
  // Out-of-range requests return null instead of throwing; with a 160-byte blob, index 32 and
  // count 128 fit exactly.
  if (bytes.Length < index + count)
  {
   return null;
  }
  byte[] result = new byte[count];
  Array.Copy(bytes, index, result, 0, count);
  return result;
 }

 private static void CopyStream(Stream source, Stream destination)
 {
  byte[] buffer = new byte[4096];
  int read;
  while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
  {
   destination.Write(buffer, 0, read);
  }
 }

 private static RSAParameters ReadKeyBlob(byte[] blob)
 {
  // Blob length alone selects the layout: the marker is expected at offset 20 for 160 bytes, and
  // at offset 8 otherwise.
  bool isPublic = blob.Length == 160;
  if (isPublic && !MatchesAt(blob, publicKeyMagic, 20))
  {
   return default(RSAParameters);
  }
  if (!isPublic && !MatchesAt(blob, privateKeyMagic, 8))
  {
   return default(RSAParameters);
  }

  RSAParameters parameters = default(RSAParameters);
  int offset = isPublic ? 20 : 8;
  // Skips the marker and the four bytes after it; for a public blob the exponent spans 28–32 and
  // the modulus 32–160.
  offset += 8;
  int size = 4;
  parameters.Exponent = SubArray(blob, offset, size);
  // The blob stores numbers little-endian, while RSAParameters expects big-endian.
  Array.Reverse(parameters.Exponent);
  offset += size;
  size = 128;
  parameters.Modulus = SubArray(blob, offset, size);
  Array.Reverse(parameters.Modulus);
  if (isPublic)
  {
   return parameters;
  }

  // The private layout continues with five 64-byte CRT values, then the 128-byte D.
  offset += size;
  size = 64;
  parameters.P = SubArray(blob, offset, size);
  Array.Reverse(parameters.P);
  offset += size;
  size = 64;
  parameters.Q = SubArray(blob, offset, size);
  Array.Reverse(parameters.Q);
  offset += size;
  size = 64;
  parameters.DP = SubArray(blob, offset, size);
  Array.Reverse(parameters.DP);
  offset += size;
  size = 64;
  parameters.DQ = SubArray(blob, offset, size);
  Array.Reverse(parameters.DQ);
  offset += size;
  size = 64;
  parameters.InverseQ = SubArray(blob, offset, size);
  Array.Reverse(parameters.InverseQ);
  offset += size;
  size = 128;
  parameters.D = SubArray(blob, offset, size);
  Array.Reverse(parameters.D);
  return parameters;
 }

 private static bool MatchesAt(byte[] data, byte[] pattern, int offset)
 {
  for (int i = 0; i < pattern.Length; i++)
  {
   // There is no bounds check, so the caller must ensure data holds offset plus the pattern
   // length.
   if (data[i + offset] != pattern[i])
   {
    return false;
   }
  }
  return true;
 }

 private static bool VerifySignature(RSACryptoServiceProvider rsa, Stream data, byte[] signature)
 {
  SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
  byte[] hash = sha1.ComputeHash(data);
  return rsa.VerifyHash(hash, CryptoConfig.MapNameToOID("SHA1"), signature);
 }
}
