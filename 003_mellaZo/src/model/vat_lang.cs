/*
 * Entity Framework entity for one language's VAT rate, which links a language to a vat row and
 * holds an optional rate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace mellaZo.model
{
    public class vat_lang
    {
        public vat_lang()
        {

        }

        [Key]
        public long vatLang_Id { get; set; }
        public long vatLang_Lang { get; set; }
        public Nullable<decimal> vatLang_Stawka { get; set; }
        /// <summary>
        /// Not nullable, so every row refers to a vat row.
        /// </summary>
        public int vatLang_Vat { get; set; }
    
        /// <summary>
        /// Virtual navigations that Entity Framework can lazily load.
        /// </summary>
        public virtual language language { get; set; }
        public virtual vat vat { get; set; }
    }
}
