/*
 * Supplies the Sigma300 three-way crossover's parameterless constructor, which does nothing but
 * call the CrossOver3Way base constructor.
 */
using DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300CrossOver3Way : CrossOver3Way, ISigma300Algorithm
    {
        public Sigma300CrossOver3Way()
          : base()
        {
        }
    }
}
