// XNA 3.1's music visualisation (VisualizationData, MediaPlayer.GetVisualizationData), which
// MonoGame lacks. Visualisation is always off in MonoGame; the data stays zero.
using System.Collections.ObjectModel;

namespace Microsoft.Xna.Framework.Media
{
    public class VisualizationData
    {
        public ReadOnlyCollection<float> Frequencies { get; } = new ReadOnlyCollection<float>(new float[256]);
    }

    public static class Xna31MediaPlayerExtensions
    {
        extension(MediaPlayer)
        {
            public static void GetVisualizationData(VisualizationData visualizationData) { }
        }
    }
}
