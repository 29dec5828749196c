/*
 * Offers the host one analyzer, identified by AsterixAnalyzer.AnalyzerId, and no creators; each id
 * is checked before anything is built.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BradeZo.IO.Standards;


namespace BradeZo.StandardPlugIn
{
	public class PlugIn : IStandardPlugIn
	{
		public IList<Guid> GetAnalyzersIds()
		{
			return new Guid[] { AsterixAnalyzer.AnalyzerId };
		}

		public IStandardAnalyzer CreateNewAnalyzer(Guid analyzerId)
		{
			if (analyzerId == AsterixAnalyzer.AnalyzerId)
			    return new AsterixAnalyzer();

			// Any other id ends here, including Guid.Empty.
			throw new ArgumentOutOfRangeException("analyzerId");
		}

		public IList<Guid> GetCreatorsIds()
		{
			// No creators are offered, and callers receive null here, not an empty list.
			return null;
		}

		public IStandardCreator CreateNewCreator(Guid creatorId)
		{
			throw new ArgumentOutOfRangeException("creatorId");
		}
	}
}
