// Stand-in for the DigitalPersona One Touch SDK's DPFP.Processing (feature extraction) and
// DPFP.Verification (one-to-one match). The features of a sample are its bytes; a feature set
// matches a template when the bytes are the same.
using System.Linq;

namespace DPFP.Processing
{
    public enum DataPurpose
    {
        Unknown,
        Enrollment,
        Verification
    }

    public class FeatureExtraction
    {
        public void CreateFeatureSet(DPFP.Sample Sample, DataPurpose Purpose, ref DPFP.Capture.CaptureFeedback CompletionStatus, ref DPFP.FeatureSet FeatureSet)
        {
            if (Sample == null || Sample.Bytes.Length == 0)
            {
                CompletionStatus = DPFP.Capture.CaptureFeedback.None;
                FeatureSet = null;
                return;
            }
            CompletionStatus = DPFP.Capture.CaptureFeedback.Good;
            FeatureSet = new DPFP.FeatureSet(Sample.Bytes);
        }
    }
}

namespace DPFP.Verification
{
    public class Verification
    {
        public class Result
        {
            public bool Verified { get; internal set; }
        }

        public void Verify(DPFP.FeatureSet FeatureSet, DPFP.Template Template, ref Result VerificationResult)
        {
            if (VerificationResult == null)
                VerificationResult = new Result();
            VerificationResult.Verified = FeatureSet != null && Template != null && FeatureSet.Bytes.SequenceEqual(Template.Bytes);
        }
    }
}
