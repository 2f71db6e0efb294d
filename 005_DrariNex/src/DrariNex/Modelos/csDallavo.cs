/*
 * Carries one record's values as plain get/set properties, grouped by the field comments into
 * three sheets, with no validation, conversion or computation between them. Each property reads
 * and writes only its own backing field, so whatever a caller assigns, including null or an unset
 * date, is returned unchanged to the next reader.
 */
using System;

namespace DrariNex.Modelos
{
    public class csDallavo
    {
        //Sheet 1 Datos del pedimento
        private string _num_SAP = string.Empty;
        private string _shipTo = string.Empty;
        private string _address = string.Empty;
        /// <summary>
        /// Unlike its neighbours this field has no initializer, so Pedimentos returns null on a new
        /// object until something sets it.
        /// </summary>
        private string _pedimentos;

        //Sheet 2 ReferenceElement
        private string _ref_OurReference = string.Empty;
        private string _ref_Name = string.Empty;
        private string _ref_RefNo = string.Empty;
        /// <summary>
        /// A DateTime field left unset holds default(DateTime), which is DateTime.MinValue, so
        /// readers cannot tell an unset date from a real value equal to it.
        /// </summary>
        private DateTime _ref_DateRef;
        private string _ref_OurVATNo = string.Empty;
        private string _ref_Customer = string.Empty;

        //Sheet 3 Delivery Notes
        private string _del_NoteNo = string.Empty;
        /// <summary>
        /// Both delivery dates follow the same rule and read as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _del_NoteDate;
        private string _del_OrderNo = string.Empty;
        private DateTime _del_OrderDate;

        /// <summary>
        /// Most strings start as string.Empty so a fresh object can be read or concatenated without
        /// null checks, but the setters accept null, so that holds only until a caller assigns
        /// null.
        /// </summary>
        public string Num_SAP 
        {
            get
            {
                return _num_SAP;
            }
            set
            {
                _num_SAP = value;
            }
        } 
        public string ShipTo 
        {
            get
            {
                return _shipTo;
            }
            set
            {
                _shipTo = value;
            }
        } 
        public string Address 
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }
        /// <summary>
        /// Can return null (see its backing field), so callers formatting or comparing it need a
        /// null check.
        /// </summary>
        public string Pedimentos 
        {
            get
            {
                return _pedimentos;
            }
            set
            {
                _pedimentos = value;
            }
        }
        public string Ref_OurReference 
        {
            get
            {
                return _ref_OurReference;
            }
            set
            {
                _ref_OurReference = value;
            }
        }
        public string Ref_Name 
        {
            get
            {
                return _ref_Name;
            }
            set
            {
                _ref_Name = value;
            }
        }
        public string Ref_RefNo 
        {
            get
            {
                return _ref_RefNo;
            }
            set
            {
                _ref_RefNo = value;
            }
        }
        /// <summary>
        /// Stores the full DateTime as given, time of day and Kind included; nothing here truncates
        /// it to a date.
        /// </summary>
        public DateTime Ref_DateRef 
        {
            get
            {
                return _ref_DateRef;
            }
            set
            {
                _ref_DateRef = value;
            }
        }
        public string Ref_OurVATNo 
        {
            get
            {
                return _ref_OurVATNo;
            }
            set
            {
                _ref_OurVATNo = value;
            }
        }
        public string Ref_Customer 
        {
            get
            {
                return _ref_Customer;
            }
            set
            {
                _ref_Customer = value;
            }
        }
        public string Del_NoteNo 
        {
            get
            {
                return _del_NoteNo;
            }
            set
            {
                _del_NoteNo = value;
            }
        }
        public DateTime Del_NoteDate 
        {
            get
            {
                return _del_NoteDate;
            }
            set
            {
                _del_NoteDate = value;
            }
        }
        public string Del_OrderNo 
        {
            get
            {
                return _del_OrderNo;
            }
            set
            {
                _del_OrderNo = value;
            }
        }
        public DateTime Del_OrderDate 
        {
            get
            {
                return _del_OrderDate;
            }
            set
            {
                _del_OrderDate = value;
            }
        }

    }
}
