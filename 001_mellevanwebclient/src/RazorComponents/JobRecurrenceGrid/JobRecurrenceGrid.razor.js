// Hands the back end's add, edit and delete results to the recurring job grid element.
const grid = () => document.querySelector('selrerio-job-grid[is-recurrence-grid="true"]');

export function addJobToStore(addJobResponseModel) {
    grid()?.addJobs((addJobResponseModel?.jobAddedResults ?? []).map(result => result.jobModel));
}

export function updateJobsInStore(editJobsResponseModel) {
    grid()?.updateJobs(editJobsResponseModel?.jobsUpdatedResult?.jobModels ?? []);
}

export function deleteJobsFromStore(deleteJobByIdResponseModel) {
    const deletedJobId = deleteJobByIdResponseModel?.jobDeletedResult?.deletedJobId;
    if (deletedJobId) grid()?.deleteJob(deletedJobId);
    grid()?.updateJobs(deleteJobByIdResponseModel?.jobsUpdatedResult?.jobModels ?? []);
}
