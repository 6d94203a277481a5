namespace BXPPSMobilePDCData
{
    public enum PDCPostingCodes
    {
        None = 0,
        /// <summary>
        /// Setup, job and teardown codes run implicitly from 3 to Close (12), so inserting a member
        /// renumbers them.
        /// </summary>
        StartSetup = 3,
        PartialSetup,
        CompletedSetup,
        StartJob,
        PartialJob,
        CompletedJob,
        StartTeardown,
        PartialTeardown,
        CompletedTeardown,
        Close,//12
        /// <summary>
        /// Problem is 13, but BreakSetup through ResumeTeardown count on from 15 to 19, so keep
        /// this order.
        /// </summary>
        BreakJob = 14,
        Problem = 13,
        BreakSetup = 15,
        BreakTeardown,
        ResumeJob,
        ResumeSetup,
        ResumeTeardown,
        StartTravel = 128,
        /// <summary>
        /// Other names of the codes above. The simple start books Setup (start of setup), Logoff
        /// (end of setup) and Login (start of job).
        /// </summary>
        Travel = StartTravel,
        Setup = StartSetup,
        Logoff = CompletedSetup,
        Login = StartJob
    }
}
