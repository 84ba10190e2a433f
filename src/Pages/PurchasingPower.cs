/*
 * Builds a page that asks for an amount, an inflation rate and a number of years, then shows what
 * the amount is worth after that many years. InitializeComponent either loads the layout from XAML
 * at run time or builds the same tree in code, and both paths fill the named fields. The Calculate
 * button's Clicked handler reads the three entries. It stops with a message in ctlInfo at the
 * first bad entry, or otherwise writes the discounted value into lblMaturity. The constructor
 * calls InitializeComponent first, because the handler and every field depend on the tree it
 * builds.
 */
#pragma warning disable 1591

using System;
using System.Reflection;
using Xamarin.Forms;

namespace FinanceCalc.Pages {
    
    
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("C:\\Projects\\FinanceCalc\\FinanceCalc\\FinanceCalc\\Pages\\PurchasingPower.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public class PurchasingPower : global::Xamarin.Forms.ContentPage {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Grid grdMain;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Label lblAmt;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Entry txtAmt;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Label lblRate;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Entry txtRate;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Label lblTenure;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Entry txtIncomeTax;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Button btnCalculate;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Xamarin.Forms.Label lblMaturity;
        
        /// <summary>
        /// Added to the AbsoluteLayout after the ContentView that holds the grid, so it lies over
        /// the form when it is shown.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::FinanceCalc.Controls.InfoCtl ctlInfo;
        
        public PurchasingPower() {
            this.InitializeComponent();
            this.Title = "Purchasing Power calculator";
        }
        
        /// <summary>
        /// Checks amount, rate and years in that order; the first one empty or not a number shows a
        /// message and stops, leaving any earlier result on screen.
        /// </summary>
        private void btnCalculate_Clicked(object sender, System.EventArgs e) {
            var sAmt = txtAmt.Text.Trim();
            if (string.IsNullOrEmpty(sAmt) || !double.TryParse(sAmt, out double amount)) {
                ctlInfo.Show("Enter principal amount.", "Info");
                return;
            }
            var sRate = txtRate.Text.Trim();
            if (string.IsNullOrEmpty(sRate) || !double.TryParse(sRate, out double rate)) {
                ctlInfo.Show("Enter interest rate.", "Info");
                return;
            }
            // The years are read from txtIncomeTax, whose MaxLength of 2 keeps the typed text to
            // two characters.
            var sYears = txtIncomeTax.Text.Trim();
            if (string.IsNullOrEmpty(sYears) || !double.TryParse(sYears, out double years)) {
                ctlInfo.Show("Enter tenure(year)", "Info");
                return;
            }
            // Parsing follows the device culture.
            // Turns the percent into a fraction, e.g. 5 becomes 0.05.
            var dRate = rate / 100;
            // Discounts the amount by compound inflation: 1000 at 5 percent over 2 years gives
            // 1000 / 1.05^2 = 1000 / 1.1025, about 907.03. Zero years leaves the amount unchanged.
            var value = amount / Math.Pow(1 + dRate, years);
            // The value is rounded to at most two decimals with trailing zeros dropped, while the
            // amount uses default formatting and the years appear as typed, after trimming.
            lblMaturity.Text = string.Format("The value of amount {0} will decline to {1} in {2} years", amount, value.ToString("0.##"), sYears);
        }
        
        /// <summary>
        /// When neither the resource loader nor a XAML file provider can supply the page, builds it
        /// in code. Names are registered in the page's name scope so FindByName works on them. The
        /// grid gets seven auto rows plus a star row that takes the remaining height, and it sits
        /// in a ContentView stretched proportionally over the whole AbsoluteLayout.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private void InitializeComponent() {
            if (global::Xamarin.Forms.Internals.ResourceLoader.CanProvideContentFor(new global::Xamarin.Forms.Internals.ResourceLoader.ResourceLoadingQuery { AssemblyName = typeof(PurchasingPower).GetTypeInfo().Assembly.GetName(), ResourcePath = "Pages/PurchasingPower.xaml", Instance = this }))
            {
                __InitComponentRuntime();
                return;
            }

            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(this.GetType()) != null) {
                __InitComponentRuntime();
                return;
            }
            global::Xamarin.Forms.RowDefinition row_0 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition row_1 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition row_2 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition row_3 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition row_4 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition row_5 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition row_6 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.RowDefinition row_7 = new global::Xamarin.Forms.RowDefinition();
            global::Xamarin.Forms.ColumnDefinition column_0 = new global::Xamarin.Forms.ColumnDefinition();
            global::Xamarin.Forms.ColumnDefinition column_1 = new global::Xamarin.Forms.ColumnDefinition();
            global::Xamarin.Forms.Label label_0 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Label label_1 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Entry entry_0 = new global::Xamarin.Forms.Entry();
            global::Xamarin.Forms.Label label_2 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Entry entry_1 = new global::Xamarin.Forms.Entry();
            global::Xamarin.Forms.Label label_3 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Entry entry_2 = new global::Xamarin.Forms.Entry();
            global::Xamarin.Forms.Button button_0 = new global::Xamarin.Forms.Button();
            global::Xamarin.Forms.Label label_4 = new global::Xamarin.Forms.Label();
            global::Xamarin.Forms.Grid grid_0 = new global::Xamarin.Forms.Grid();
            global::Xamarin.Forms.ContentView contentview_0 = new global::Xamarin.Forms.ContentView();
            global::FinanceCalc.Controls.InfoCtl infoctl_0 = new global::FinanceCalc.Controls.InfoCtl();
            global::Xamarin.Forms.AbsoluteLayout absolutelayout_0 = new global::Xamarin.Forms.AbsoluteLayout();
            global::FinanceCalc.Pages.PurchasingPower __rootLookup = this;
            global::Xamarin.Forms.Internals.INameScope namescope_0;
            namescope_0 = global::Xamarin.Forms.Internals.NameScope.GetNameScope(__rootLookup);
            if (namescope_0 == null) {
                namescope_0 = new global::Xamarin.Forms.Internals.NameScope();
            }
            global::Xamarin.Forms.Internals.NameScope.SetNameScope(__rootLookup, namescope_0);
            namescope_0.RegisterName("grdMain", grid_0);
            if (grid_0.StyleId == null) {
                grid_0.StyleId = "grdMain";
            }
            namescope_0.RegisterName("lblAmt", label_1);
            if (label_1.StyleId == null) {
                label_1.StyleId = "lblAmt";
            }
            namescope_0.RegisterName("txtAmt", entry_0);
            if (entry_0.StyleId == null) {
                entry_0.StyleId = "txtAmt";
            }
            namescope_0.RegisterName("lblRate", label_2);
            if (label_2.StyleId == null) {
                label_2.StyleId = "lblRate";
            }
            namescope_0.RegisterName("txtRate", entry_1);
            if (entry_1.StyleId == null) {
                entry_1.StyleId = "txtRate";
            }
            namescope_0.RegisterName("lblTenure", label_3);
            if (label_3.StyleId == null) {
                label_3.StyleId = "lblTenure";
            }
            namescope_0.RegisterName("txtIncomeTax", entry_2);
            if (entry_2.StyleId == null) {
                entry_2.StyleId = "txtIncomeTax";
            }
            namescope_0.RegisterName("btnCalculate", button_0);
            if (button_0.StyleId == null) {
                button_0.StyleId = "btnCalculate";
            }
            namescope_0.RegisterName("lblMaturity", label_4);
            if (label_4.StyleId == null) {
                label_4.StyleId = "lblMaturity";
            }
            namescope_0.RegisterName("ctlInfo", infoctl_0);
            if (infoctl_0.StyleId == null) {
                infoctl_0.StyleId = "ctlInfo";
            }
            this.grdMain = grid_0;
            this.lblAmt = label_1;
            this.txtAmt = entry_0;
            this.lblRate = label_2;
            this.txtRate = entry_1;
            this.lblTenure = label_3;
            this.txtIncomeTax = entry_2;
            this.btnCalculate = button_0;
            this.lblMaturity = label_4;
            this.ctlInfo = infoctl_0;
            this.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, global::Xamarin.Forms.Color.White);
            contentview_0.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            contentview_0.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            contentview_0.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle(0, 0, 1, 1));
            contentview_0.SetValue(global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.All);
            grid_0.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(5));
            grid_0.SetValue(global::Xamarin.Forms.Grid.RowSpacingProperty, 0D);
            grid_0.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            grid_0.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            row_0.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_0);
            row_1.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_1);
            row_2.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_2);
            row_3.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_3);
            row_4.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_4);
            row_5.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_5);
            row_6.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_6);
            row_7.SetValue(global::Xamarin.Forms.RowDefinition.HeightProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.RowDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.RowDefinitionsProperty)).Add(row_7);
            column_0.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("auto"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.ColumnDefinitionsProperty)).Add(column_0);
            column_1.SetValue(global::Xamarin.Forms.ColumnDefinition.WidthProperty, new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*"));
            ((global::Xamarin.Forms.DefinitionCollection<global::Xamarin.Forms.ColumnDefinition>)grid_0.GetValue(global::Xamarin.Forms.Grid.ColumnDefinitionsProperty)).Add(column_1);
            label_0.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.DarkGray);
            label_0.SetValue(global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.WordWrap);
            label_0.SetValue(global::Xamarin.Forms.Label.TextProperty, "This calcualte purchasing power of current amount after x number of year in fu" +
                    "ture with certain inflation rate.");
            label_0.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
            label_0.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
            label_0.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            grid_0.Children.Add(label_0);
            label_1.SetValue(global::Xamarin.Forms.Label.TextProperty, "Amount ");
            label_1.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            label_1.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
            label_1.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            label_1.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            grid_0.Children.Add(label_1);
            entry_0.SetValue(global::Xamarin.Forms.Entry.TextProperty, "");
            entry_0.SetValue(global::Xamarin.Forms.InputView.KeyboardProperty, new global::Xamarin.Forms.KeyboardTypeConverter().ConvertFromInvariantString("Numeric"));
            entry_0.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
            entry_0.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            global::Xamarin.Forms.Entry w_7 = entry_0;
            global::Xamarin.Forms.BindableProperty w_8 = global::Xamarin.Forms.Entry.FontSizeProperty;
            global::Xamarin.Forms.FontSizeConverter w_10 = new global::Xamarin.Forms.FontSizeConverter();
            string w_12 = "Medium";
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_13 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_14 = w_13;
            global::System.Type w_16 = typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget);
            global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider w_17 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[]{
                        ((object)(entry_0)),
                        grid_0,
                        contentview_0,
                        absolutelayout_0,
                        this}, ((object)(global::Xamarin.Forms.Entry.FontSizeProperty)), namescope_0);
            object w_15 = w_17;
            w_14.Add(w_16, ((object)(w_17)));
            w_13.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), w_15);
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_18 = w_13;
            global::System.Type w_20 = typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver);
            global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver w_21 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            w_21.Add("", @"http://xamarin.com/schemas/2014/forms");
            w_21.Add("x", @"http://schemas.microsoft.com/winfx/2009/xaml");
            w_21.Add("d", @"http://xamarin.com/schemas/2014/forms/design");
            w_21.Add("mc", @"http://schemas.openxmlformats.org/markup-compatibility/2006");
            w_21.Add("ctl", @"clr-namespace:FinanceCalc.Controls");
            w_18.Add(w_20, ((object)(new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(w_21, typeof(global::FinanceCalc.Pages.PurchasingPower).GetTypeInfo().Assembly))));
            w_13.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(((global::System.Xml.IXmlLineInfo)(new global::Xamarin.Forms.Xaml.XmlLineInfo(29, 100)))));
            entry_0.SetValue(w_8, ((global::Xamarin.Forms.IExtendedTypeConverter)w_10).ConvertFromInvariantString(w_12, w_13));
            entry_0.SetValue(global::Xamarin.Forms.Entry.TextColorProperty, global::Xamarin.Forms.Color.Black);
            grid_0.Children.Add(entry_0);
            label_2.SetValue(global::Xamarin.Forms.Label.TextProperty, "Inflation Rate(%)");
            label_2.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
            label_2.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
            label_2.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            label_2.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            grid_0.Children.Add(label_2);
            entry_1.SetValue(global::Xamarin.Forms.Entry.TextProperty, "");
            entry_1.SetValue(global::Xamarin.Forms.InputView.KeyboardProperty, new global::Xamarin.Forms.KeyboardTypeConverter().ConvertFromInvariantString("Numeric"));
            entry_1.SetValue(global::Xamarin.Forms.Grid.RowProperty, 2);
            entry_1.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            global::Xamarin.Forms.Entry w_22 = entry_1;
            global::Xamarin.Forms.BindableProperty w_23 = global::Xamarin.Forms.Entry.FontSizeProperty;
            global::Xamarin.Forms.FontSizeConverter w_25 = new global::Xamarin.Forms.FontSizeConverter();
            string w_27 = "Medium";
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_28 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_29 = w_28;
            global::System.Type w_31 = typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget);
            global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider w_32 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[]{
                        ((object)(entry_1)),
                        grid_0,
                        contentview_0,
                        absolutelayout_0,
                        this}, ((object)(global::Xamarin.Forms.Entry.FontSizeProperty)), namescope_0);
            object w_30 = w_32;
            w_29.Add(w_31, ((object)(w_32)));
            w_28.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), w_30);
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_33 = w_28;
            global::System.Type w_35 = typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver);
            global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver w_36 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            w_36.Add("", @"http://xamarin.com/schemas/2014/forms");
            w_36.Add("x", @"http://schemas.microsoft.com/winfx/2009/xaml");
            w_36.Add("d", @"http://xamarin.com/schemas/2014/forms/design");
            w_36.Add("mc", @"http://schemas.openxmlformats.org/markup-compatibility/2006");
            w_36.Add("ctl", @"clr-namespace:FinanceCalc.Controls");
            w_33.Add(w_35, ((object)(new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(w_36, typeof(global::FinanceCalc.Pages.PurchasingPower).GetTypeInfo().Assembly))));
            w_28.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(((global::System.Xml.IXmlLineInfo)(new global::Xamarin.Forms.Xaml.XmlLineInfo(32, 99)))));
            entry_1.SetValue(w_23, ((global::Xamarin.Forms.IExtendedTypeConverter)w_25).ConvertFromInvariantString(w_27, w_28));
            entry_1.SetValue(global::Xamarin.Forms.Entry.TextColorProperty, global::Xamarin.Forms.Color.Black);
            grid_0.Children.Add(entry_1);
            label_3.SetValue(global::Xamarin.Forms.Label.TextProperty, "No. of years");
            label_3.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
            label_3.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
            label_3.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            label_3.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            grid_0.Children.Add(label_3);
            entry_2.SetValue(global::Xamarin.Forms.InputView.MaxLengthProperty, 2);
            entry_2.SetValue(global::Xamarin.Forms.Entry.TextProperty, "");
            entry_2.SetValue(global::Xamarin.Forms.InputView.KeyboardProperty, new global::Xamarin.Forms.KeyboardTypeConverter().ConvertFromInvariantString("Numeric"));
            entry_2.SetValue(global::Xamarin.Forms.Grid.RowProperty, 3);
            entry_2.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);
            global::Xamarin.Forms.Entry w_37 = entry_2;
            global::Xamarin.Forms.BindableProperty w_38 = global::Xamarin.Forms.Entry.FontSizeProperty;
            global::Xamarin.Forms.FontSizeConverter w_40 = new global::Xamarin.Forms.FontSizeConverter();
            string w_42 = "Medium";
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_43 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_44 = w_43;
            global::System.Type w_46 = typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget);
            global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider w_47 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[]{
                        ((object)(entry_2)),
                        grid_0,
                        contentview_0,
                        absolutelayout_0,
                        this}, ((object)(global::Xamarin.Forms.Entry.FontSizeProperty)), namescope_0);
            object w_45 = w_47;
            w_44.Add(w_46, ((object)(w_47)));
            w_43.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), w_45);
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_48 = w_43;
            global::System.Type w_50 = typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver);
            global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver w_51 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            w_51.Add("", @"http://xamarin.com/schemas/2014/forms");
            w_51.Add("x", @"http://schemas.microsoft.com/winfx/2009/xaml");
            w_51.Add("d", @"http://xamarin.com/schemas/2014/forms/design");
            w_51.Add("mc", @"http://schemas.openxmlformats.org/markup-compatibility/2006");
            w_51.Add("ctl", @"clr-namespace:FinanceCalc.Controls");
            w_48.Add(w_50, ((object)(new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(w_51, typeof(global::FinanceCalc.Pages.PurchasingPower).GetTypeInfo().Assembly))));
            w_43.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(((global::System.Xml.IXmlLineInfo)(new global::Xamarin.Forms.Xaml.XmlLineInfo(35, 120)))));
            entry_2.SetValue(w_38, ((global::Xamarin.Forms.IExtendedTypeConverter)w_40).ConvertFromInvariantString(w_42, w_43));
            entry_2.SetValue(global::Xamarin.Forms.Entry.TextColorProperty, global::Xamarin.Forms.Color.Black);
            grid_0.Children.Add(entry_2);
            button_0.SetValue(global::Xamarin.Forms.VisualElement.BackgroundColorProperty, global::Xamarin.Forms.Color.Black);
            button_0.SetValue(global::Xamarin.Forms.Button.TextColorProperty, global::Xamarin.Forms.Color.White);
            button_0.SetValue(global::Xamarin.Forms.Button.TextProperty, "Calculate");
            button_0.Clicked += new global::System.EventHandler(this.btnCalculate_Clicked);
            button_0.SetValue(global::Xamarin.Forms.Grid.RowProperty, 4);
            button_0.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
            button_0.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            grid_0.Children.Add(button_0);
            label_4.SetValue(global::Xamarin.Forms.Label.LineBreakModeProperty, global::Xamarin.Forms.LineBreakMode.WordWrap);
            label_4.SetValue(global::Xamarin.Forms.Grid.RowProperty, 5);
            label_4.SetValue(global::Xamarin.Forms.Grid.ColumnSpanProperty, 2);
            label_4.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
            label_4.SetValue(global::Xamarin.Forms.Label.TextProperty, "");
            label_4.SetValue(global::Xamarin.Forms.Label.VerticalTextAlignmentProperty, new global::Xamarin.Forms.TextAlignmentConverter().ConvertFromInvariantString("Center"));
            label_4.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.Red);
            global::Xamarin.Forms.Label w_52 = label_4;
            global::Xamarin.Forms.BindableProperty w_53 = global::Xamarin.Forms.Label.FontSizeProperty;
            global::Xamarin.Forms.FontSizeConverter w_55 = new global::Xamarin.Forms.FontSizeConverter();
            string w_57 = "Medium";
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_58 = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_59 = w_58;
            global::System.Type w_61 = typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget);
            global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider w_62 = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(new object[]{
                        ((object)(label_4)),
                        grid_0,
                        contentview_0,
                        absolutelayout_0,
                        this}, ((object)(global::Xamarin.Forms.Label.FontSizeProperty)), namescope_0);
            object w_60 = w_62;
            w_59.Add(w_61, ((object)(w_62)));
            w_58.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), w_60);
            global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider w_63 = w_58;
            global::System.Type w_65 = typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver);
            global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver w_66 = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
            w_66.Add("", @"http://xamarin.com/schemas/2014/forms");
            w_66.Add("x", @"http://schemas.microsoft.com/winfx/2009/xaml");
            w_66.Add("d", @"http://xamarin.com/schemas/2014/forms/design");
            w_66.Add("mc", @"http://schemas.openxmlformats.org/markup-compatibility/2006");
            w_66.Add("ctl", @"clr-namespace:FinanceCalc.Controls");
            w_63.Add(w_65, ((object)(new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(w_66, typeof(global::FinanceCalc.Pages.PurchasingPower).GetTypeInfo().Assembly))));
            w_58.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(((global::System.Xml.IXmlLineInfo)(new global::Xamarin.Forms.Xaml.XmlLineInfo(39, 192)))));
            label_4.SetValue(w_53, ((global::Xamarin.Forms.IExtendedTypeConverter)w_55).ConvertFromInvariantString(w_57, w_58));
            grid_0.Children.Add(label_4);
            contentview_0.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, grid_0);
            absolutelayout_0.Children.Add(contentview_0);
            absolutelayout_0.Children.Add(infoctl_0);
            this.SetValue(global::Xamarin.Forms.ContentPage.ContentProperty, absolutelayout_0);
        }
        
        /// <summary>
        /// The lookups must follow LoadFromXaml, because the names exist only once the markup has
        /// been parsed.
        /// </summary>
        private void __InitComponentRuntime() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(PurchasingPower));
            grdMain = this.FindByName<global::Xamarin.Forms.Grid>("grdMain");
            lblAmt = this.FindByName<global::Xamarin.Forms.Label>("lblAmt");
            txtAmt = this.FindByName<global::Xamarin.Forms.Entry>("txtAmt");
            lblRate = this.FindByName<global::Xamarin.Forms.Label>("lblRate");
            txtRate = this.FindByName<global::Xamarin.Forms.Entry>("txtRate");
            lblTenure = this.FindByName<global::Xamarin.Forms.Label>("lblTenure");
            txtIncomeTax = this.FindByName<global::Xamarin.Forms.Entry>("txtIncomeTax");
            btnCalculate = this.FindByName<global::Xamarin.Forms.Button>("btnCalculate");
            lblMaturity = this.FindByName<global::Xamarin.Forms.Label>("lblMaturity");
            ctlInfo = this.FindByName<global::FinanceCalc.Controls.InfoCtl>("ctlInfo");
        }
    }
}

#pragma warning restore 1591
