// FormsHost: a stand-in for the phone platform (Xamarin.Forms on Android or iOS) that loads FinanceCalc's
// App. No Xamarin.Forms platform for Linux is served, so this console program does the host's part and no
// more: it supplies the platform services, starts the real App, sends Appearing and Disappearing as pages
// come and go, and lets a person drive the top page by typed commands, one a line:
//   type NAME TEXT | click NAME | tap N | pick NAME N | back | quit
// After every command it prints the top page as text. Nothing is rendered.
namespace FormsHost
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using FinanceCalc;
    using OxyPlot.Series;
    using OxyPlot.Xamarin.Forms;
    using Xamarin.Forms;
    using Xamarin.Forms.Internals;

    public static class Program
    {
        public static void Main()
        {
            var host = new Host();
            Console.Write(host.Screen());
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                try
                {
                    host.Run(line);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("exception: " + ex.Message);
                }
                Console.Write(host.Screen());
            }
        }
    }

    /// <summary>
    /// The platform's services: Android, main-thread calls run at once, fixed named font sizes, and opened
    /// URIs printed.
    /// </summary>
    public class PlatformServices : IPlatformServices, ISystemResourcesProvider
    {
        public static void Init()
        {
            var services = new PlatformServices();
            Device.PlatformServices = services;
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(services);
            SynchronizationContext.SetSynchronizationContext(new MainThread());
        }

        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => action();

        public void OpenUriAction(Uri uri) => Console.WriteLine("open URI " + uri.OriginalString);

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) =>
            new double[] { 14, 10, 12, 16, 20, 14, 24, 22, 18, 12 }[(int)size];

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();

        public Color GetNamedColor(string name) => Color.Default;

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();

        public void QuitApplication() => Environment.Exit(0);
    }

    /// <summary>
    /// The main thread: posted work runs at once, and an exception that an async handler leaves is printed.
    /// </summary>
    class MainThread : SynchronizationContext
    {
        public override void Post(SendOrPostCallback d, object state)
        {
            try
            {
                d(state);
            }
            catch (Exception ex)
            {
                Console.WriteLine("exception: " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Starts App and runs the typed commands on the page at the top of its navigation stack.
    /// </summary>
    public class Host
    {
        readonly NavigationPage navigation;

        public Host()
        {
            PlatformServices.Init();
            navigation = (NavigationPage)new App().MainPage;
            Top.SendAppearing();
        }

        public Page Top => navigation.CurrentPage;

        public void Run(string line)
        {
            var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return;
            }
            var before = Top;
            switch (words[0])
            {
                case "type":
                    Find<Entry>(words[1]).Text = words.Length > 2 ? words[2] : "";
                    break;
                case "click":
                    Click(Find<View>(words[1]));
                    break;
                case "tap":
                    var list = Views(Top).OfType<ListView>().First();
                    list.NotifyRowTapped(int.Parse(words[1]) - 1, null);
                    break;
                case "pick":
                    Find<Picker>(words[1]).SelectedIndex = int.Parse(words[2]) - 1;
                    break;
                case "back":
                    navigation.PopAsync();
                    break;
                default:
                    throw new ArgumentException("unknown command " + words[0]);
            }
            if (Top != before)
            {
                before.SendDisappearing();
                Top.SendAppearing();
            }
        }

        static void Click(View view)
        {
            if (view is Button button)
            {
                ((IButtonController)button).SendClicked();
                return;
            }
            var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            if (taps.Count == 0)
            {
                throw new ArgumentException(view.StyleId + " can't be clicked");
            }
            taps.ForEach(tap => tap.SendTapped(view));
        }

        T Find<T>(string name) where T : Element =>
            Views(Top).OfType<T>().FirstOrDefault(v => v.StyleId == name) ?? throw new ArgumentException("no " + name + " on the page");

        /// <summary>
        /// The visible views under an element in layout order: a grid's children by row, then column.
        /// </summary>
        static IEnumerable<Element> Views(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            yield return element;
            IEnumerable<Element> children = Enumerable.Empty<Element>();
            if (element is ContentPage page && page.Content != null)
            {
                children = new[] { page.Content };
            }
            else if (element is ViewCell cell)
            {
                children = new[] { cell.View };
            }
            else if (element is ILayoutController layout)
            {
                children = layout.Children;
                if (element is Grid)
                {
                    children = children.OrderBy(c => Grid.GetRow(c)).ThenBy(c => Grid.GetColumn(c));
                }
            }
            foreach (var view in children.SelectMany(Views))
            {
                yield return view;
            }
        }

        /// <summary>
        /// The top page as text: its title, then a line for each visible view that shows something.
        /// </summary>
        public string Screen()
        {
            var lines = new List<string> { "== " + Top.Title + " ==" };
            foreach (var view in Views(Top))
            {
                switch (view)
                {
                    case Label label when label.GestureRecognizers.Count > 0:
                        lines.Add("click " + label.StyleId + ": " + label.Text);
                        break;
                    case Label label when !string.IsNullOrEmpty(label.Text):
                        lines.Add(label.Text);
                        break;
                    case Entry entry:
                        lines.Add("type " + entry.StyleId + ": " + entry.Text);
                        break;
                    case Button button:
                        lines.Add("click " + button.StyleId + ": " + button.Text);
                        break;
                    case Picker picker:
                        lines.Add("pick " + picker.StyleId + ": " + string.Join(", ", picker.Items.Select(
                            (item, i) => (i + 1) + " " + item + (i == picker.SelectedIndex ? "*" : ""))));
                        break;
                    case ListView list:
                        lines.AddRange(Rows(list));
                        break;
                    case PlotView plot when plot.Model != null:
                        lines.AddRange(plot.Model.Series.OfType<PieSeries>().SelectMany(s => s.Slices)
                            .Select(slice => "slice " + slice.Label + ": " + slice.Value.ToString("0.##")));
                        break;
                }
            }
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        /// <summary>
        /// Each row of a list, numbered from 1: its labels, from a cell that the list's ItemTemplate builds
        /// with the row's item as binding context.
        /// </summary>
        static IEnumerable<string> Rows(ListView list)
        {
            int number = 0;
            foreach (var item in list.ItemsSource ?? new object[0])
            {
                var cell = (Cell)list.ItemTemplate.CreateContent();
                cell.BindingContext = item;
                var texts = Views(cell).OfType<Label>().Select(label => label.Text);
                yield return "tap " + ++number + ": " + string.Join(" | ", texts);
            }
        }
    }
}
