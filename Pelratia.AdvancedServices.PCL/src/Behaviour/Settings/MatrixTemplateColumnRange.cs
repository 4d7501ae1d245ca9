/*
 * Holds one default weight entry: a header id, a matrix column id, an integer weight and an order
 * value. Each is set through the shared pattern in which storage and notification happen only when
 * OnPropertyChanging returns true. No range or consistency checks are made in this class, so zero
 * or negative weights and orders are stored as given.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour.Settings
{
    public class MatrixTemplateColumnRange : CompanyDataObject
    {
        #region Properties
        private long performanceMatrixTemplateHeaderId;
        private long matrixColumnId;
        private int weight;
        /// <summary>
        /// Sort position among entries; nothing here enforces uniqueness or a gap-free sequence, so
        /// two entries can carry the same order.
        /// </summary>
        private int order;

        public long PerformanceMatrixTemplateHeaderId
        {
            get { return performanceMatrixTemplateHeaderId; }
            set
            {
                if (OnPropertyChanging(performanceMatrixTemplateHeaderId, value))
                {
                    performanceMatrixTemplateHeaderId = value;
                    OnValidateProperty("PerformanceMatrixTemplateHeaderId");
                    OnPropertyChanged("PerformanceMatrixTemplateHeaderId");
                }
            }
        }

        public long MatrixColumnId
        {
            get { return matrixColumnId; }
            set
            {
                if (OnPropertyChanging(matrixColumnId, value))
                {
                    matrixColumnId = value;
                    OnValidateProperty("MatrixColumnId");
                    OnPropertyChanged("MatrixColumnId");
                }
            }
        }

        public int Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        public int Order
        {
            get { return order; }
            set
            {
                if (OnPropertyChanging(order, value))
                {
                    order = value;
                    OnValidateProperty("Order");
                    OnPropertyChanged("Order");
                }
            }
        }

       #endregion

        #region Constructors
        /// <summary>
        /// All four values start at zero.
        /// </summary>
        public MatrixTemplateColumnRange()
        {
        }
        #endregion
    }
}
