// Hands the back end's add, edit and delete results to a job grid element. The recurring job grid and the
// scheduler hand theirs the same way, to their own element.
export function jobStore(element) {
    return {
        addJobToStore(addJobResponseModel) {
            element()?.addJobs((addJobResponseModel?.jobAddedResults ?? []).map(result => result.jobModel));
        },
        updateJobsInStore(editJobsResponseModel) {
            element()?.updateJobs(editJobsResponseModel?.jobsUpdatedResult?.jobModels ?? []);
        },
        deleteJobsFromStore(deleteJobByIdResponseModel) {
            const deletedJobId = deleteJobByIdResponseModel?.jobDeletedResult?.deletedJobId;
            if (deletedJobId) element()?.deleteJob(deletedJobId);
            element()?.updateJobs(deleteJobByIdResponseModel?.jobsUpdatedResult?.jobModels ?? []);
        }
    };
}

export const { addJobToStore, updateJobsInStore, deleteJobsFromStore } =
    jobStore(() => document.querySelector('selrerio-job-grid:not([is-recurrence-grid="true"])'));
