// Starts the scheduler element with the configuration the bridge gives, and hands it the back end's results.
let scheduler;

export async function initialise(element, dotNetReference) {
    scheduler = element;
    await scheduler.configure(await dotNetReference.invokeMethodAsync('GetSchedulerConfiguration'));
}

export function addJobToStore(addJobResponseModel) {
    scheduler?.addJobs((addJobResponseModel?.jobAddedResults ?? []).map(result => result.jobModel));
}

export function updateJobsInStore(editJobsResponseModel) {
    scheduler?.updateJobs(editJobsResponseModel?.jobsUpdatedResult?.jobModels ?? []);
}

export function deleteJobsFromStore(deleteJobByIdResponseModel) {
    const deletedJobId = deleteJobByIdResponseModel?.jobDeletedResult?.deletedJobId;
    if (deletedJobId) scheduler?.deleteJob(deletedJobId);
    scheduler?.updateJobs(deleteJobByIdResponseModel?.jobsUpdatedResult?.jobModels ?? []);
}

export function addChildExceptionJobsToStore(removeRecurringJobInstanceResponseModel) {
    const parent = removeRecurringJobInstanceResponseModel?.parentJobResult?.jobModel;
    if (parent) scheduler?.updateJobs([parent]);
}

export function resetJobRecurrenceInStore(addRecurringChildJobResponseModel) {
    const added = addRecurringChildJobResponseModel?.jobAddedResult?.jobModel;
    const parent = addRecurringChildJobResponseModel?.parentJobResult?.jobModel;
    if (added) scheduler?.addJobs([added]);
    if (parent) scheduler?.updateJobs([parent]);
}
