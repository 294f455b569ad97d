/*
 * A static OneTimeRunner makes the body of Configure run at most once per process, however often
 * Configure is called.
 */
using Volo.Abp.Threading;

namespace Beltelio.FormSubmission
{
    public static class FormSubmissionDtoExtensions
    {
        private static readonly OneTimeRunner OneTimeRunner = new();

        public static void Configure()
        {
            OneTimeRunner.Run(() =>
            {
            });
        }
    }
}
