namespace ActiveResponse.VM.ViewModels.Responsder
{
    // The values RespondToCallViewModel.getStatus names, as its int ResponseStatus takes them.
    public static class ResponseStatus
    {
        public const int NotResponding = 0, Available = 1, Mobile = 2, Delay = 3, ToScene = 8;
    }

    // Kinds of coded lookup list; RTCFS (respond to a call) shows a station's ref and name (CodedLookupAdapter: 2 columns).
    public static class CodedItems
    {
        public const int RTCFS = 2;
    }
}
