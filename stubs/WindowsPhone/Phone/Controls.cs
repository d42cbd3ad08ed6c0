// Stand-in for Microsoft.Phone.Controls (phone pages and frame, Pivot) and the toolkit's ToggleSwitch, SwivelTransition and LoopingSelector.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using Microsoft.Phone.Controls.Primitives;
using Microsoft.Phone.Shell;

namespace Microsoft.Phone.Controls
{
    public enum SupportedPageOrientation { Portrait = 1 }

    /// <summary>
    /// Only None and Portrait are defined here; the phone's PageOrientation also has landscape
    /// values.
    /// </summary>
    public enum PageOrientation { None = 0, Portrait = 1 }

    public class PhoneApplicationPage : Page
    {
        public IApplicationBar ApplicationBar { get; set; }
        public SupportedPageOrientation SupportedOrientations { get; set; }
        public PageOrientation Orientation { get; set; }

        public event EventHandler<CancelEventArgs> BackKeyPress;

        protected virtual void OnBackKeyPress(CancelEventArgs e)
        {
        }

        /// <summary>The Back key: the page's override, then the BackKeyPress handlers; either may cancel.</summary>
        internal void InternalBackKeyPress(CancelEventArgs e)
        {
            OnBackKeyPress(e);
            if (BackKeyPress != null)
                BackKeyPress(this, e);
        }
    }

    /// <summary>The app's root frame (its RootVisual), which the phone navigates to the start page.</summary>
    public class PhoneApplicationFrame : Frame
    {
    }

    public class Pivot : Selector
    {
        public object Title { get { return Get<object>(); } set { Set(value); } }

        /// <summary>A pivot with items shows the first one until another is chosen.</summary>
        internal override void OnContainersChanged()
        {
            if (SelectedIndex < 0 && CurrentItems.Count > 0)
                Select(0);
        }
    }

    public class PivotItem : ContentControl
    {
        public object Header { get { return Get<object>(); } set { Set(value); } }
    }

    /// <summary>The toolkit's on/off switch: a tap flips IsChecked, which raises Checked or Unchecked.</summary>
    public class ToggleSwitch : ContentControl
    {
        public object Header { get { return Get<object>(); } set { Set(value); } }

        public bool? IsChecked
        {
            get { return Get<bool?>(false); }
            set
            {
                bool? old = IsChecked;
                Set(value);
                if (old == value)
                    return;
                // Setting null raises no event in this stub, while the toolkit's ToggleSwitch
                // raises Indeterminate.
                EventHandler<RoutedEventArgs> handler = value == true ? Checked : value == false ? Unchecked : null;
                if (handler != null)
                    handler(this, new RoutedEventArgs());
            }
        }

        public event EventHandler<RoutedEventArgs> Checked;
        public event EventHandler<RoutedEventArgs> Unchecked;
        public event EventHandler<RoutedEventArgs> Click;

        internal void Toggle()
        {
            IsChecked = IsChecked != true;
            if (Click != null)
                Click(this, new RoutedEventArgs());
        }
    }

    public enum SwivelTransitionMode { FullScreenIn, FullScreenOut }

    /// <summary>
    /// Only Begin, Stop and Completed are declared here; the toolkit's ITransition also has Pause,
    /// Resume, Seek and state queries.
    /// </summary>
    public interface ITransition
    {
        event EventHandler Completed;
        void Begin();
        void Stop();
    }

    public abstract class TransitionElement : DependencyObject
    {
        public abstract ITransition GetTransition(UIElement element);
    }

    /// <summary>Nothing is animated: a begun transition completes on the UI thread's next turn.</summary>
    public class SwivelTransition : TransitionElement
    {
        public SwivelTransitionMode Mode { get; set; }

        public override ITransition GetTransition(UIElement element)
        {
            return new Transition();
        }

        private sealed class Transition : ITransition
        {
            private bool _running;

            public event EventHandler Completed;

            public void Begin()
            {
                _running = true;
                Deployment.Current.Dispatcher.BeginInvoke(() =>
                {
                    if (_running && Completed != null)
                        Completed(this, EventArgs.Empty);
                    _running = false;
                });
            }

            public void Stop()
            {
                _running = false;
            }
        }
    }
}

namespace Microsoft.Phone.Controls.Primitives
{
    public interface ILoopingSelectorDataSource
    {
        object GetNext(object relativeTo);
        object GetPrevious(object relativeTo);
        object SelectedItem { get; set; }
        event EventHandler<SelectionChangedEventArgs> SelectionChanged;
    }

    /// <summary>The toolkit's endless wheel: it shows its DataSource's SelectedItem and the items around it.</summary>
    public class LoopingSelector : Control
    {
        public ILoopingSelectorDataSource DataSource { get { return Get<ILoopingSelectorDataSource>(); } set { Set(value); } }
        public bool IsExpanded { get { return Get<bool>(); } set { Set(value); } }
        public Size ItemSize { get { return Get<Size>(); } set { Set(value); } }
        public Thickness ItemMargin { get { return Get<Thickness>(); } set { Set(value); } }
        public DataTemplate ItemTemplate { get { return Get<DataTemplate>(); } set { Set(value); } }
    }
}
