/*
 * Groups csListaPrecioDrarinexMQ entries under one IdArticulo. The list starts empty and is a
 * plain List, so entries keep their insertion order and duplicates are allowed.
 */
using System;
using System.Collections.Generic;

namespace ObjetosZalneren
{
    [Serializable]
    public class csListasPreciosDrarinexMQ
    {
        private int _idArticulo = default(int);

        private List<csListaPrecioDrarinexMQ> _lstListaPrecio = new List<csListaPrecioDrarinexMQ>();

        public csListasPreciosDrarinexMQ()
        {
        }

        public int IdArticulo { get => _idArticulo; set => _idArticulo = value; }
        public List<csListaPrecioDrarinexMQ> LstListaPrecio { get => _lstListaPrecio; set => _lstListaPrecio = value; }
    }
}
