/*
 * Runs a subclass's DoLoadData on a background task started at construction, and again from
 * ClearCache once the app controller has reported a data reload; each run first waits in
 * EnsureReady.
 */
using System;
using System.Threading.Tasks;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public abstract class BaseCmsController : BaseController
    {
        protected Task LoadTask { get; set; }
        
        private bool _dataReloaded;
        protected abstract Task DoLoadData();
        
        protected internal BaseCmsController()
        {
            var appController = Mvx.IoCProvider.Resolve<IAppController>();
            appController.OnDataReloaded += (sender, args) =>
            {
                DataReloaded = true;
            };

            // The task can start before this assignment finishes, which is why EnsureReady keeps
            // waiting while LoadTask is still null.
            LoadTask = Task.Run(LoadData);
        }

        protected async Task LoadData()
        {
            await EnsureReady();
            await DoLoadData();
        }
        
        public virtual async Task EnsureReady()
        {
            // Polls every 200 ms until LoadTask is assigned and DataReloaded is false.
            while (LoadTask == null || DataReloaded)
            {
                await Task.Delay(200);
            }   
        }
        
        public bool DataReloaded { get => _dataReloaded; set => _dataReloaded = value; }

        public override void ClearCache()
        {
            // Without a reload event since construction, the current LoadTask is kept and nothing
            // is reloaded.
            if (!DataReloaded)
            {
                return;
            }
           
            LoadTask = Task.Run(LoadData);
        }
    }
}
