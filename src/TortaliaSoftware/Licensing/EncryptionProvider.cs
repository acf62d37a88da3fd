/*
 * Enumerates five symmetric cipher algorithms as choices for the licensing code.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace TortaliaSoftware.Licensing
{
    internal enum EncryptionProvider
    {
        DES,
        RC2,
        Rijndael,
        TripleDES,
        RC4,
    }
}
