/*
 * Exposes the FRP256v1 object identifier as a static constant; the private constructor blocks
 * instantiation.
 */
namespace QuasaRo.Crypto.asn1.anssi
{
    public sealed class AnssiObjectIdentifiers
    {
        private AnssiObjectIdentifiers()
        {
        }
        public static readonly DerObjectIdentifier FRP256v1 = new DerObjectIdentifier("1.2.250.1.223.101.256.1");
    }
}
