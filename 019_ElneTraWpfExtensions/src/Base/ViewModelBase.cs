using System;

namespace ElneTra.Wpf.Extensions.Base
{
    public class ViewModelBase
    {
        /// <summary>Raised by <see cref="CloseView"/> with the dialog's result.</summary>
        public event Action<bool> Close;

        /// <summary>Called once by the view when it has loaded.</summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>Asked by the view before it closes; false keeps it open.</summary>
        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }

    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
