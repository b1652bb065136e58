using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Contracts;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Holders
{
    /// <summary>
    /// Base relation holder
    /// </summary>
    public abstract class BaseRelationHolder<TRelation> : IRelationHolder
        where TRelation : BaseRelation
    {
        /// <summary>
        /// Event for relation change
        /// </summary>
        public event EventHandler<Controllers.ChangedEventArgs<TRelation>> OnSelectedRelationChanged;

        /// <summary>
        /// The first relation assigned through SelectedRelation becomes the default and stays until
        /// ClearCache.
        /// </summary>
        private TRelation _defaultRelation = default(TRelation);

        private TRelation _selectedRelation = default(TRelation);

        /// <summary>
        /// Fetch the data to show as relations.
        /// </summary>
        /// <returns>Enumeration of relations</returns>
        public abstract Task<IEnumerable<TRelation>> FetchData();

        /// <summary>
        /// Gets or sets the selected relation.
        /// </summary>
        /// <value>The selected relation.</value>
        public TRelation SelectedRelation
        {
            get
            {
                return _selectedRelation;
            }

            set
            {
                _selectedRelation = value;

                // A null value assigned first does not fix the default; the next non-null
                // assignment does.
                if (this._defaultRelation == null)
                {
                    this._defaultRelation = value;
                }

                // The sender is always null; handlers must use the event args to get the new
                // relation.
                OnSelectedRelationChanged?.Invoke(null, new Controllers.ChangedEventArgs<TRelation>() { Object = _selectedRelation });
            }
        }

        /// <summary>
        /// Get the service
        /// </summary>
        /// <typeparam name="T">The 1st type parameter.</typeparam>
        /// <returns>The service.</returns>
        protected T GetService<T>() where T : class
        {
            return Mvx.IoCProvider.Resolve<T>();
        }

        /// <summary>
        /// Switches the relation.
        /// </summary>
        /// <param name="relationNumber">Relation number.</param>
        public async void SwitchRelation(string relationNumber)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(relationNumber))
                {
                    // Skips fetching when the requested relation is already selected.
                    if (this.SelectedRelation?.Relationnumber != relationNumber)
                    {
                        // Materialized once so Any and FirstOrDefault do not enumerate FetchData's
                        // result twice.
                        var relations = (await this.FetchData()).ToArray();

                        if (relations.Any())
                        {
                            var selectedItem = relations.FirstOrDefault(c => c.Relationnumber == relationNumber);

                            // An unknown relation number leaves the selection unchanged and raises
                            // no event.
                            if (selectedItem != null)
                            {
                                this.SelectedRelation = selectedItem;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // async void: exceptions are logged here because a caller cannot await or catch
                // them.
                DAL.AppData.TrackError(ex);
            }
        }

        /// <summary>
        /// Forces the switch relation.
        /// </summary>
        /// <param name="relation">Relation.</param>
        public void ForceSwitchRelation(TRelation relation)
        {
            // Bypasses the setter, so no change event fires and the default is not set.
            _selectedRelation = relation;
        }

        /// <summary>
        /// Reset to default
        /// </summary>
        public virtual void ResetDefault()
        {
            if (_defaultRelation != null)
            {
                // Also bypasses the setter; listeners are not told about the reset.
                _selectedRelation = _defaultRelation;
            }
        }

        /// <summary>
        /// Clear the cache
        /// </summary>
        public virtual void ClearCache()
        {
            // Clearing the default lets the next selection become the new default.
            _selectedRelation = default(TRelation);
            _defaultRelation = default(TRelation);
        }

        BaseRelation IRelationHolder.SelectedRelation => SelectedRelation;

        async Task<IEnumerable<BaseRelation>> IRelationHolder.FetchData()
        {
            return await FetchData();
        }
    }
}
