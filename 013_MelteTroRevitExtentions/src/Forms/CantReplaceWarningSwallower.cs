/*
 * Decides during a Revit transaction's failure processing whether to roll back, returning at the
 * first failure message that matches a rule.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace MelteTro.Revit.Extentions.Forms {
  public class CantReplaceWarningSwallower : IFailuresPreprocessor {
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor) {
      var failureMessages = failuresAccessor.GetFailureMessages();

      foreach (var failureMessageAccessor in failureMessages) {
        int attemptedResolutionCount = failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count;

        // This count check runs before the failure id check, so a message with three or more
        // attempts shows the dialog even if it is CannotMakeTypeCB.
        if (attemptedResolutionCount >= 3) {
          TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");

          return FailureProcessingResult.ProceedWithRollBack;
        }

        if (failureMessageAccessor.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB) {
          // The CannotMakeTypeCB failure rolls back without any dialog.
          return FailureProcessingResult.ProceedWithRollBack;
        }
      }

      // Reached only when no message matched either rule.
      return FailureProcessingResult.Continue;
    }
  }
}
