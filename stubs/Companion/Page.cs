// Stand-in for the maker's transit framework: page control and navigation. The framework's
// please-wait overlay is a flag here; navigation keeps the stack of pages the app opened.
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Mentz.Common.Page
{
    public class DefaultPageController
    {
        public static bool IsPleaseWaitVisible { get; private set; }

        public void ShowPleaseWait()
        {
            IsPleaseWaitVisible = true;
        }

        public void HidePleaseWait()
        {
            IsPleaseWaitVisible = false;
        }
    }

    public class NavigationManager
    {
        public static NavigationManager Instance { get; } = new NavigationManager();

        private readonly List<Xamarin.Forms.Page> _pages = new List<Xamarin.Forms.Page>();

        public IReadOnlyList<Xamarin.Forms.Page> Pages => _pages;

        public Task PushAsync(Xamarin.Forms.Page page)
        {
            _pages.Add(page);
            return Task.CompletedTask;
        }

        public Task PopAsync()
        {
            if (_pages.Count > 0)
            {
                _pages.RemoveAt(_pages.Count - 1);
            }
            return Task.CompletedTask;
        }
    }
}
