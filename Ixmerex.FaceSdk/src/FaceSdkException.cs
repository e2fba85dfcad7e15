/*
 * Declares sixteen exception types named for areas such as detection, tracking, matching and
 * quality evaluation. All derive from Ixmerex.CyrevoCore.AlgorithmError, so callers can catch them
 * together or one at a time. Each takes a message and an inner exception and forwards both
 * unchanged to the base constructor.
 */
using System;

namespace Ixmerex.FaceSdk {
    /// <summary>
    /// Adds no members of its own, so a handler for AlgorithmError also receives this type.
    /// </summary>
    public class DatabaseError : Ixmerex.CyrevoCore.AlgorithmError {
        public DatabaseError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class DemographicsError : Ixmerex.CyrevoCore.AlgorithmError {
        public DemographicsError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class DescriptorError : Ixmerex.CyrevoCore.AlgorithmError {
        public DescriptorError(string msg, Exception exc) : base(msg, exc) {}
        /// <summary>
        /// The only one-argument constructor among these types. It passes a null inner exception to
        /// the base, so DescriptorError can be raised without wrapping another exception.
        /// </summary>
        public DescriptorError(string msg) : base(msg, null) {}
    }
    public class DetectionError : Ixmerex.CyrevoCore.AlgorithmError {
        public DetectionError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class EmotionsError : Ixmerex.CyrevoCore.AlgorithmError {
        public EmotionsError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class ExtractionError : Ixmerex.CyrevoCore.AlgorithmError {
        public ExtractionError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class FDFilterError : Ixmerex.CyrevoCore.AlgorithmError {
        public FDFilterError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class FaceMaskClassifierError : Ixmerex.CyrevoCore.AlgorithmError {
        public FaceMaskClassifierError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class GlobalTrackingError : Ixmerex.CyrevoCore.AlgorithmError {
        public GlobalTrackingError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class MatcherError : Ixmerex.CyrevoCore.AlgorithmError {
        public MatcherError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class OcclusionClassifierError : Ixmerex.CyrevoCore.AlgorithmError {
        public OcclusionClassifierError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class OrientationClassifierError : Ixmerex.CyrevoCore.AlgorithmError {
        public OrientationClassifierError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class PointsDetectionError : Ixmerex.CyrevoCore.AlgorithmError {
        public PointsDetectionError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class QualityEvaluatorError : Ixmerex.CyrevoCore.AlgorithmError {
        public QualityEvaluatorError(string msg, Exception exc) : base(msg, exc) {}
    }
    public class TrackMatchingError : Ixmerex.CyrevoCore.AlgorithmError {
        public TrackMatchingError(string msg, Exception exc) : base(msg, exc) {}
    }
    /// <summary>
    /// A separate type from TrackMatchingError and GlobalTrackingError, so a catch for one of these
    /// does not catch the others.
    /// </summary>
    public class TrackingError : Ixmerex.CyrevoCore.AlgorithmError {
        public TrackingError(string msg, Exception exc) : base(msg, exc) {}
    }
}
