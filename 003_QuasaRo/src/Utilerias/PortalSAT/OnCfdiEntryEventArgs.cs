/*
 * Carries one downloaded CFDI entry, plus a flag telling the subscriber whether it is the last
 * download.
 */
using System;

namespace QuasaRo.Utilerias.PortalSAT
{
    public class OnCfdiEntryEventArgs : EventArgs
    {
        public CfdiEntity CfdiEntity { get; set; }

        public Boolean Ultimo { get; set; }

        public OnCfdiEntryEventArgs(CfdiEntity cfdiEntity, Boolean ultimo)
        {
            CfdiEntity = cfdiEntity;
            Ultimo = ultimo;
        }
    }
}
