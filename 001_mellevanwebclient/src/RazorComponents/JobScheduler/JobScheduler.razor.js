// Starts the scheduler element with the configuration the bridge gives, and hands it the back end's results.
import { jobStore } from '../JobGrid/JobGrid.razor.js';

let scheduler;

export async function initialise(element, dotNetReference) {
    scheduler = element;
    await scheduler.configure(await dotNetReference.invokeMethodAsync('GetSchedulerConfiguration'));
}

export const { addJobToStore, updateJobsInStore, deleteJobsFromStore } = jobStore(() => scheduler);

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
