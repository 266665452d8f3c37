// Hands the back end's add, edit and delete results to the recurring job grid element.
import { jobStore } from '../JobGrid/JobGrid.razor.js';

export const { addJobToStore, updateJobsInStore, deleteJobsFromStore } =
    jobStore(() => document.querySelector('selrerio-job-grid[is-recurrence-grid="true"]'));
