// Stand-in for MvvmCross (not served here): the base of things built up first and applied at the end (binding sets).
namespace MvvmCross.Base
{
    public interface IMvxApplicable
    {
        void Apply();
    }

    public abstract class MvxApplicable : IMvxApplicable, IDisposable
    {
        protected bool IsApplied { get; private set; }

        public virtual void Apply() => IsApplied = true;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing)
        {
        }
    }
}
