/*
 * Holds the care-cost filter selections (year, period, care type, own-risk flag) together with the
 * loaded cost data, and produces the filtered line list from them. Assigning CareCosts also keeps
 * it as CareCostsCurrentYear when its year equals the current calendar year, so current-year lines
 * stay available after another year is loaded. GetLines starts from GetAllLines and narrows by
 * period, then care type, then own-risk flag. The string "__all__" means no care-type restriction.
 * Copy and Equals serve the IFilter contract, and Equals compares only the selections, not the
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Holders;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.BL
{
    using CareCosts = Teltarex.WhiteLabel.Core.BL.Api.Costs.CareCosts;
    public class CareCostsFilter : IFilter<CareCostsFilter, CareCostLine>
    {
        private CareCosts _careCosts;
        public CareCosts CareCosts
        {
            get => _careCosts;
            set
            {
                _careCosts = value;
                    
                // A null assignment, or one for another year, leaves CareCostsCurrentYear
                // unchanged; loading 2023 data in 2025 keeps the earlier 2025 set.
                if(_careCosts != null)
                {
                    if (_careCosts.Year == DateTime.Now.Year)
                    {
                        CareCostsCurrentYear = _careCosts;
                    }
                }
            }
        }
        public CareCosts CareCostsCurrentYear { get; set; }
        /// <summary>
        /// Looked up from the IoC container on every read, and null when no holder or no selected
        /// relation is registered.
        /// </summary>
        public string RelationNumber => Mvx.IoCProvider.Resolve<CareCostRelationHolder>()?.SelectedRelation?.Relationnumber;
        public int SelectedYear { get; set; }
        public PeriodFilterType SelectedPeriod { get; set; }
        public string SelectedCareType { get; set; }
        public bool OnlyContainsOwnRisk { get; set; }
        public bool IsCurrentYear => SelectedYear == DateTime.Now.Year;
        /// <summary>
        /// True only for the state that Reset produces: current year, ThisYear, all care types, no
        /// own-risk restriction.
        /// </summary>
        public bool IsDefault => IsCurrentYear && SelectedPeriod == PeriodFilterType.ThisYear && SelectedCareType == "__all__" && OnlyContainsOwnRisk == false;

        public CareCostsFilter()
        {
            Reset();
        }

        /// <summary>
        /// Reset runs first so that period, care type and own-risk flag go back to their defaults,
        /// and then the year is overwritten with the requested one.
        /// </summary>
        public void ResetYear(int year)
        {
            Reset();
            SelectedYear = year;
        }

        public void Reset()
        {
            SelectedYear = DateTime.Now.Year;
            SelectedPeriod = PeriodFilterType.ThisYear;
            ResetCareType();
            ResetOnlContainsOwnRisk();
        }

        public void ResetCareType()
        {
            SelectedCareType = "__all__";
        }

        public void ResetOnlContainsOwnRisk()
        {
            OnlyContainsOwnRisk = false;
        }

        public IEnumerable<CareCostLine> GetAllLines()
        {
            // Null data or an empty list yields an empty array, so callers can chain LINQ without
            // null checks.
            return CareCosts?.Lines?.Any() == true ? CareCosts.Lines : new CareCostLine[] { };
        }

        public IEnumerable<CareCostLine> GetLines()
        {
            return GetAllLines()
                .ForPeriod(SelectedPeriod)
                .Where(q => q.CareType == SelectedCareType || SelectedCareType == "__all__")
                .Where(q => !OnlyContainsOwnRisk || (OnlyContainsOwnRisk && q.ContainsOwnRisk));
        }

        public IEnumerable<CareCostLine> GetAllLinesCurrentYear()
        {
            return CareCostsCurrentYear?.Lines?.Any() == true ? CareCostsCurrentYear.Lines : new CareCostLine[] { };
        }

        #region IFilter

        /// <summary>
        /// The cost data objects are shared, not copied. CareCostsCurrentYear is assigned after
        /// CareCosts, so it overrides whatever the CareCosts setter stored.
        /// </summary>
        public CareCostsFilter Copy()
        {
            return new CareCostsFilter
            {
                CareCosts = CareCosts,
                CareCostsCurrentYear = CareCostsCurrentYear,
                SelectedYear = SelectedYear,
                SelectedPeriod = SelectedPeriod,
                SelectedCareType = SelectedCareType,
                OnlyContainsOwnRisk = OnlyContainsOwnRisk
            };
        }

        /// <summary>
        /// CareCosts and CareCostsCurrentYear are ignored, so two filters over different data
        /// compare equal when their selections match.
        /// </summary>
        public bool Equals(CareCostsFilter other)
        {
            return SelectedYear == other.SelectedYear &&
                   SelectedPeriod == other.SelectedPeriod &&
                   SelectedCareType == other.SelectedCareType &&
                   OnlyContainsOwnRisk == other.OnlyContainsOwnRisk;
        }
        #endregion
    }
}
