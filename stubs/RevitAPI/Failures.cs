// Stand-in for Revit's failure handling (RevitAPI). While a transaction commits, Revit hands its
// failures preprocessor a failures accessor that holds the failure messages, each with its
// failure definition id and the resolution types already attempted for it.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack
    }

    public enum FailureResolutionType
    {
        Default,
        SetValue,
        DeleteElements
    }

    /// <summary>
    /// Identifies a kind of failure; two ids with the same Guid are the same id.
    /// </summary>
    public class FailureDefinitionId : IEquatable<FailureDefinitionId>
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public bool Equals(FailureDefinitionId? other) => other is not null && Guid == other.Guid;
        public override bool Equals(object? obj) => Equals(obj as FailureDefinitionId);
        public override int GetHashCode() => Guid.GetHashCode();

        public static bool operator ==(FailureDefinitionId? left, FailureDefinitionId? right) =>
            left is null ? right is null : left.Equals(right);

        public static bool operator !=(FailureDefinitionId? left, FailureDefinitionId? right) => !(left == right);
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static readonly FailureDefinitionId CannotMakeTypeCB =
                new FailureDefinitionId(new Guid("6c0f8a3e-52d1-4b7a-9e64-1f2d3c4b5a61"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _definitionId;

        public FailureMessageAccessor(FailureDefinitionId definitionId, params FailureResolutionType[] attemptedResolutionTypes)
        {
            _definitionId = definitionId;
            AttemptedResolutionTypes = attemptedResolutionTypes;
        }

        internal IList<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _definitionId;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _failureMessages;

        public FailuresAccessor(IList<FailureMessageAccessor> failureMessages)
        {
            _failureMessages = failureMessages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _failureMessages;

        public IList<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failureMessage) =>
            failureMessage.AttemptedResolutionTypes;
    }
}
