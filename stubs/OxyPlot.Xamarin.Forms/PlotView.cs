// Stand-in for the PlotView of OxyPlot.Xamarin.Forms, which is not served here: a Xamarin.Forms view
// that holds its PlotModel. It has no renderer and draws nothing; a host reads the model instead.
namespace OxyPlot.Xamarin.Forms
{
    public class PlotView : global::Xamarin.Forms.View
    {
        public PlotModel Model { get; set; }
    }
}
