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

    // Enrollment: the template is made from the feature sets added (here one is enough: the template
    // is the bytes of the first feature set).
    public class Enrollment
    {
        public enum Status
        {
            Unknown,
            Insufficient,
            Failed,
            Ready
        }

        public uint FeaturesNeeded => TemplateStatus == Status.Ready ? 0u : 1u;
        public Status TemplateStatus { get; private set; } = Status.Insufficient;
        public DPFP.Template Template { get; private set; }

        public void AddFeatures(DPFP.FeatureSet FeatureSet)
        {
            if (FeatureSet == null)
                throw new DPFP.Error.SDKException("Sin caracteristicas");
            Template = new DPFP.Template(FeatureSet.Bytes);
            TemplateStatus = Status.Ready;
        }

        public void Clear()
        {
            Template = null;
            TemplateStatus = Status.Insufficient;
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
