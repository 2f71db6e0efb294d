/*
 * Wraps an ASN.1 SEQUENCE OF RevDetails. It builds the sequence from RevDetails values or from an
 * already parsed sequence, and decodes the elements back on demand.
 */
using System;
using QuasaRo.Crypto.util;

namespace QuasaRo.Crypto.asn1.cmp
{
    /**
     * <a href="http://tools.ietf.org/html/rfc4210#section-5.3.9">RFC 4210 - Section 5.3.9</a>.
     * <pre>
     * RevReqContent ::= SEQUENCE OF RevDetails
     * </pre>
     */
    public class RevReqContent : Asn1Encodable
    {
        /**
         * Creates a new RevReqContent.
         * @param obj the ASN.1 encoded RevReqContent object.
         * @return a RevReqContent object.
         */
        public static RevReqContent GetInstance(object obj)
        {
            // An existing instance is returned as is and a raw sequence is wrapped without
            // checking its elements. Anything else, null included, reaches the exception.
            if (obj is RevReqContent)
            {
                return (RevReqContent)obj;
            }

            if (obj is Asn1Sequence)
            {
                return new RevReqContent((Asn1Sequence)obj);
            }

            throw new ArgumentException("Invalid object: " + Platform.GetTypeName(obj), "obj");
        }

        public RevReqContent(params RevDetails[] revDetails)
        {
            // With no arguments the sequence is simply empty.
            content = new DerSequence(revDetails);
        }

        public virtual RevDetails[] ToRevDetailsArray()
        {
            // Decodes every element through RevDetails.GetInstance on each call and returns a new
            // array, so element decoding happens here rather than when the sequence is wrapped.
            RevDetails[] result = new RevDetails[this.content.Count];
            for (int i = 0; i != result.Length; i++)
            {
                result[i] = RevDetails.GetInstance(this.content[i]);
            }
            return result;
        }

        public override Asn1Object ToAsn1Object()
        {
            return content;
        }

        private readonly Asn1Sequence content;

        private RevReqContent(Asn1Sequence seq)
        {
            content = seq;
        }
    }
}
