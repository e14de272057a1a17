/*
 * Holds distributor settings as a flat object with an integer key. The constructor seeds six of
 * its text fields with empty strings, so a fresh instance returns "" for them rather than null.
 */
namespace mellaZo.model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class DystrybutorViewModel
    {
        public DystrybutorViewModel()
        {
            Symbol = string.Empty;
            Availability = string.Empty;
            Prefix = string.Empty;
            Magazyn = string.Empty;
            SKUField = string.Empty;
            ExportPath = string.Empty;
        }

        [Key]
        public int Id { get; set; }

        /// <summary>
        /// DistributorName and Industry are not set in the constructor, so they stay null on a new
        /// instance.
        /// </summary>
        public string DistributorName { get; set; }

        public string Industry { get; set; }

        public bool Integrate { get; set; }

        public bool Automat { get; set; }

        public bool System { get; set; }

        public string Symbol { get; set; }

        public string Availability { get; set; }

        public string Prefix { get; set; }

        public string Magazyn { get; set; }

        public string SKUField { get; set; }

        public string ExportPath { get; set; }

        public bool NameFirstBigLetter { get; set; }
    }
}
