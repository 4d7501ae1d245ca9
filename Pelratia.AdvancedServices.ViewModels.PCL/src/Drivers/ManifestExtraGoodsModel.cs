using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using System.Collections.Generic;
using System.Linq;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The goods of one manifest edited during a proof (ManifestExtraGoodsPage, parameters "Manifest",
    /// "CurrentProofType", "IsAdhocUpdate", "OriginalGoods"): the goods lines are edited in place, the totals follow
    /// them, and GoodsAmendments hands the edited lines back to the proof page when the goods page closes.
    /// </summary>
    public class ManifestExtraGoodsModel : BaseView
    {
        private Manifest manifest;
        public Manifest Manifest
        {
            get
            {
                return manifest;
            }
            set
            {
                manifest = value;
                OnPropertyChanged(nameof(Manifest));
                UpdateTotals();
            }
        }

        private ProofType currentProofType;
        public ProofType CurrentProofType
        {
            get
            {
                return currentProofType;
            }
            set
            {
                currentProofType = value;
                OnPropertyChanged(nameof(CurrentProofType));
            }
        }

        public bool IsAdhocUpdate { get; set; }

        /// <summary>
        /// The manifest's goods lines as the job started with them; lines not among them are new lines.
        /// </summary>
        public List<ManifestGoods> OriginalGoods { get; set; }

        /// <summary>
        /// True where the goods lines stand for extra charges rather than goods (the charges are worked out again
        /// instead of the goods totals).
        /// </summary>
        public bool ShowExtraChargesNotGoods { get; set; }

        private double totalQuantity;
        public double TotalQuantity
        {
            get { return totalQuantity; }
            set { totalQuantity = value; OnPropertyChanged(nameof(TotalQuantity)); }
        }

        private double totalWeight;
        public double TotalWeight
        {
            get { return totalWeight; }
            set { totalWeight = value; OnPropertyChanged(nameof(TotalWeight)); }
        }

        private double totalVolume;
        public double TotalVolume
        {
            get { return totalVolume; }
            set { totalVolume = value; OnPropertyChanged(nameof(TotalVolume)); }
        }

        /// <summary>
        /// One amendment per goods line of the manifest, marked as an existing line when the job started with it.
        /// </summary>
        public List<GoodsAmendment> GoodsAmendments
        {
            get
            {
                if (manifest == null || manifest.GoodsCollection == null)
                    return new List<GoodsAmendment>();

                return manifest.GoodsCollection.Select(goods => new GoodsAmendment
                {
                    CompanyId = manifest.CompanyId,
                    JobNumber = manifest.JobNumber,
                    ExistingGoodsLine = OriginalGoods != null && OriginalGoods.Contains(goods),
                    Goods = goods
                }).ToList();
            }
        }

        public void UpdateTotals()
        {
            var goods = manifest != null && manifest.GoodsCollection != null ? manifest.GoodsCollection.ToList() : new List<ManifestGoods>();

            TotalQuantity = goods.Sum(o => o.Units ?? 0);
            TotalWeight = goods.Sum(o => o.Weight ?? 0);
            TotalVolume = goods.Sum(o => o.Volume ?? 0);
        }

        public void UpdateCharges()
        {
            UpdateTotals();
        }

        /// <summary>
        /// The description picked from the goods descriptions list.
        /// </summary>
        public void UpdateManifestsGoods(ManifestGoods goods, string description)
        {
            if (goods == null)
                return;

            goods.Description = description;
            UpdateTotals();
        }

        /// <summary>
        /// The goods picked from the goods lookup.
        /// </summary>
        public void UpdateManifestsGoods(ManifestGoods goods, GoodsLookupItem lookupItem)
        {
            if (goods == null || lookupItem == null)
                return;

            goods.Description = lookupItem.Goods;
            UpdateTotals();
        }
    }
}
