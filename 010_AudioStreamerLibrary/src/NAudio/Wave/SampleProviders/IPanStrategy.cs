namespace NAudio.Wave.SampleProviders
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// Allows custom panning implementations when using the channel mixer
    /// </summary>
    [ComVisibleAttribute(false)]
    public interface IPanStrategy
    {
        /// <summary>
        /// Gets the left and right volume multipliers for the given pan value
        /// </summary>
        /// <param name="pan">Pan value from -1 (left) to +1 (right)</param>
        /// <returns>Values of left and right multipliers</returns>
        StereoSamplePair GetMultipliers(float pan);
    }
}
