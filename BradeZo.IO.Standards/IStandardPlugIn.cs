using System;
using System.Collections.Generic;

namespace BradeZo.IO.Standards
{
    /// <summary>
    /// Entry point of a standard plug-in assembly: the host lists the analyzers and creators it
    /// offers by id and creates them from those ids.
    /// </summary>
    public interface IStandardPlugIn
    {
        IList<Guid> GetAnalyzersIds();
        IStandardAnalyzer CreateNewAnalyzer(Guid analyzerId);
        IList<Guid> GetCreatorsIds();
        IStandardCreator CreateNewCreator(Guid creatorId);
    }

    /// <summary>
    /// Decodes the raw data the host receives from one input.
    /// </summary>
    public interface IStandardAnalyzer
    {
        string Name { get; }
        Guid Id { get; }
        void Analyze(byte[] buffer, int length);
    }

    /// <summary>
    /// The encoding side of a plug-in; no plug-in of this repository offers one.
    /// </summary>
    public interface IStandardCreator
    {
    }

    /// <summary>
    /// An analyzer that reports own-ship data.
    /// </summary>
    public interface IBoatDataAnalyzer
    {
        IStandardCatalog BoatCatalog { get; }
        event EventHandler<BoatDataReceivedEventArgs> BoatDataReceived;
    }

    /// <summary>
    /// An analyzer that reports targets and plots.
    /// </summary>
    public interface ITargetAnalyzer
    {
        IStandardCatalog TargetCatalog { get; }
        event EventHandler<TargetReceivedEventArgs> TargetReceived;
    }
}
