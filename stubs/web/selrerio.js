// Stand-in for the maker's page component library (Stencil web components and the Selrerio/UserGuides globals):
// plain custom elements that call the .NET references the client hands them, show rows as plain tables with plain
// forms, and raise the events the client handles (jobadded, jobupdated, jobdeleted, roottemplatechange).
(function () {
    'use strict';

    // Selrerio.ApiService.<X>Service.setDotNetReference(ref): each entry waits for its reference, then calls it.
    const serviceNames = ['AxAsset', 'AxAssetStatus', 'AxPart', 'Contract', 'CrmContact', 'Customer', 'DocStore', 'Engineer',
        'ExpenseType', 'InvoiceLineType', 'Job', 'JobArea', 'JobBlobConfiguration', 'JobCategory', 'JobIssue', 'JobNoteType',
        'JobStatus', 'JobType', 'Location', 'Media', 'PartStatus', 'SelrerioDef', 'Product', 'QxAudit', 'QxForm', 'QxQuestionType',
        'Site', 'Sla', 'SubLocation', 'TaskCategory', 'Team', 'TimesheetType', 'UserPermission', 'UserSettingProfile', 'Vendor',
        'WebReport', 'WebUser', 'WebUserPermission', 'PermissionGroup', 'PermissionAssetGroup', 'PermissionAuditGroup',
        'PermissionCrmContactGroup', 'PermissionJobGroup', 'PermissionSystemGroup'];

    function makeService() {
        let resolve;
        const ready = new Promise(r => resolve = r);
        return {
            setDotNetReference(reference) { resolve(reference); },
            call(method, ...args) { return ready.then(reference => reference.invokeMethodAsync(method, ...args)); }
        };
    }

    const apiService = {};
    serviceNames.forEach(name => apiService[name + 'Service'] = makeService());
    window.Selrerio = { ApiService: apiService, GuidService: makeService() };
    window.UserGuides = { initProductFruits() { /* no user-guide provider here */ } };
    const api = name => apiService[name + 'Service'];

    // Small DOM helpers.
    function el(tag, attributes, ...children) {
        const node = document.createElement(tag);
        Object.entries(attributes || {}).forEach(([key, value]) => {
            if (key.startsWith('on')) node.addEventListener(key.substring(2), value); else node.setAttribute(key, value);
        });
        children.flat(Infinity).forEach(child => node.append(child instanceof Node ? child : document.createTextNode(child ?? '')));
        return node;
    }
    function table(rows, columns, actions) {
        return el('table', { class: 'selrerio-table' },
            el('thead', {}, el('tr', {}, columns.map(c => el('th', {}, c)), actions ? el('th', {}, '') : [])),
            el('tbody', {}, (rows || []).map(row => el('tr', {},
                columns.map(c => el('td', {}, format(row[c]))), actions ? el('td', {}, actions(row)) : []))));
    }
    function format(value) {
        if (value === null || value === undefined) return '';
        return typeof value === 'object' ? JSON.stringify(value) : String(value);
    }
    function input(name, type, value) { return el('label', {}, name + ' ', el('input', { name, type: type || 'text', value: value ?? '' })); }
    function select(name, items, valueKey, textKey) {
        return el('label', {}, name + ' ', el('select', { name },
            el('option', { value: '' }, ''), (items || []).map(item => el('option', { value: item[valueKey] }, format(item[textKey])))));
    }
    function formValues(form) { return Object.fromEntries(new FormData(form).entries()); }
    function raise(element, name, detail) { element.dispatchEvent(new CustomEvent(name, { detail, bubbles: true, composed: true })); }
    function newGuid() { return crypto.randomUUID ? crypto.randomUUID() : '10000000-1000-4000-8000-100000000000'.replace(/[018]/g, c => (c ^ Math.random() * 16 >> c / 4).toString(16)); }
    function isoDate(date) { return date.toISOString().substring(0, 10); }
    function showError(container, error) { container.replaceChildren(el('p', { class: 'selrerio-error' }, String(error && error.message || error))); }

    // A job patch in the form the back end reads: add = one "add" of the whole job at "/", edit = "replace" per field.
    function addJobPatch(job) {
        const id = newGuid();
        return { jobId: null, phantomId: id, job: { id, operations: [{ op: 'add', path: '/', stringValue: JSON.stringify(Object.assign({ JobId: id }, job)) }] } };
    }
    function editJobPatch(jobId, changes) {
        return { jobId, phantomId: null, job: { id: jobId, operations: Object.entries(changes).map(([key, value]) => ({ op: 'replace', path: '/' + key, stringValue: JSON.stringify(value) })) } };
    }

    // selrerio-job-grid: jobs in a date range with filters; add, edit and delete through events; recurrence mode lists
    // recurring jobs and can remove one occurrence or turn it into its own job.
    class JobGrid extends HTMLElement {
        connectedCallback() {
            if (this._form) return;
            const today = new Date();
            this._form = el('form', { class: 'selrerio-filter', onsubmit: e => { e.preventDefault(); this.load(); } },
                input('startDate', 'date', isoDate(today)), input('endDate', 'date', isoDate(new Date(today.getTime() + 7 * 864e5))),
                input('clientPO'), input('clientRefNo'), el('button', { type: 'submit' }, 'Search'));
            this._table = el('div', { class: 'selrerio-rows' });
            this._editor = el('div', { class: 'selrerio-editor' });
            this.replaceChildren(this._form, this.settingsPanel(), el('button', { type: 'button', onclick: () => this.showAdd() }, 'New job'), this._editor, this._table,
                this.listsPanel());
            this.jobs = [];
            this.load();
        }
        // The grid's filter is kept as the user's setting profile file (grid/filter.json).
        settingsPanel() {
            const file = ['grid', 'filter.json'];
            const message = el('span');
            const run = async (label, work) => { try { message.textContent = label + ': ' + await work(); } catch (error) { message.textContent = label + ' failed: ' + error.message; } };
            const filter = () => JSON.stringify(formValues(this._form));
            return el('div', { class: 'selrerio-settings' },
                el('button', { type: 'button', onclick: () => run('saved', async () => await api('UserSettingProfile').call('InsertAsync', ...file, filter()) || await api('UserSettingProfile').call('UpdateAsync', ...file, filter())) }, 'Save filter'),
                el('button', { type: 'button', onclick: () => run('loaded', async () => {
                    const saved = JSON.parse(await api('UserSettingProfile').call('GetFileContentsAsync', ...file) || '{}');
                    Object.entries(saved).forEach(([key, value]) => { if (this._form[key]) this._form[key].value = value; });
                    return Object.keys(saved).length + ' fields'; }) }, 'Load filter'),
                el('button', { type: 'button', onclick: () => run('deleted', () => api('UserSettingProfile').call('DeleteAsync', ...file)) }, 'Delete filter'), message);
        }
        // The reference lists the grid's forms draw on.
        listsPanel() {
            const all = (name, method, ...args) => () => api(name).call(method, ...args);
            const ids = (rows, key) => (rows || []).map(row => row[key]);
            const customers = all('Customer', 'GetAllAsync', null), contracts = all('Contract', 'GetAllAsync'), areas = all('JobArea', 'GetAllAsync');
            const sites = async () => api('Site').call('GetCascadingAsync', ids(await customers(), 'customerId'), null);
            const locations = async () => api('Location').call('GetCascadingAsync', ids(await sites(), 'siteId'), null);
            const lists = {
                'Job statuses': all('JobStatus', 'GetAsync'), 'Job types': all('JobType', 'GetAsync'), 'Job areas': areas,
                'Job categories of all areas': async () => api('JobCategory').call('GetByJobAreaIdsAsync', ids(await areas(), 'jobAreaId')),
                'Job issues': all('JobIssue', 'GetAllAsync'), 'Job note types': all('JobNoteType', 'GetAsync'), 'Task categories': all('TaskCategory', 'GetAsync'),
                'Timesheet types': all('TimesheetType', 'GetAsync'), 'Expense types': all('ExpenseType', 'GetAsync'), 'Invoice line types': all('InvoiceLineType', 'GetAsync'),
                'Defs': all('SelrerioDef', 'GetAsync'), 'Part statuses': all('PartStatus', 'GetAsync'), 'Parts': all('AxPart', 'GetAsync'), 'Media': all('Media', 'GetAsync'),
                'Customers': customers, 'Sites': sites, 'Locations': locations,
                'Sub-locations': async () => api('SubLocation').call('GetCascadingAsync', ids(await locations(), 'locationId'), null),
                'Contracts': contracts, 'Contracts of all customers': async () => api('Contract').call('GetByCustomerIdsAsync', ids(await customers(), 'customerId')),
                'SLAs of all contracts': async () => api('Sla').call('GetByContractIdsAsync', ids(await contracts(), 'contractId')), 'CRM contacts': all('CrmContact', 'GetAsync'),
                'Engineers': all('Engineer', 'GetAsync', null), 'Teams': all('Team', 'GetAsync', null), 'Website web users': all('WebUser', 'GetWebsiteWebUsersAsync'),
                'Products': all('Product', 'GetAsync', null, null, null, null, null), 'Vendors': all('Vendor', 'GetAsync'),
                'Vendor products': all('Vendor', 'GetVendorProductsAsync', null, null, null), 'Assets': all('AxAsset', 'GetAxAssetByWebUserAsync'),
                'Assets of a customer and site': all('AxAsset', 'GetAxAssetByCustomerSiteWebUserAsync', null, null), 'Asset statuses': all('AxAssetStatus', 'GetAxAssetStatusesAsync'),
                'Forms': all('QxForm', 'GetQxFormByWebUserAsync'), 'Question types': all('QxQuestionType', 'GetAsync'),
                'Job-completion web reports': all('WebReport', 'GetJobCompletionWebReportsAsync'), 'Document store categories': all('DocStore', 'GetDocStoreCategoriesAsync'),
                'New GUID': async () => [{ guid: await window.Selrerio.GuidService.call('GenerateGuid') }]
            };
            const rows = el('div');
            const form = el('form', { onsubmit: async e => {
                e.preventDefault();
                try { const result = await lists[formValues(form).list](); rows.replaceChildren(table(result, Object.keys((result || [])[0] || {}).slice(0, 6))); }
                catch (error) { showError(rows, error); }
            } }, select('list', Object.keys(lists).map(name => ({ name })), 'name', 'name'), el('button', { type: 'submit' }, 'Show'));
            // A resource for the document store: the file goes to blob storage under a new resource id.
            const upload = el('form', { class: 'selrerio-upload', onsubmit: async e => {
                e.preventDefault();
                const file = upload.querySelector('input[type=file]').files[0];
                if (!file) return;
                try { rows.replaceChildren(table([await api('DocStore').call('UploadResourceAsync', newGuid(), new Uint8Array(await file.arrayBuffer()), file.type || 'application/octet-stream')], ['resourceId', 'resourceUri'])); }
                catch (error) { showError(rows, error); }
            } }, el('input', { type: 'file' }), el('button', { type: 'submit' }, 'Upload resource'));
            return el('details', { class: 'selrerio-lists' }, el('summary', {}, 'Reference lists'), form, upload, rows);
        }
        get isRecurrenceGrid() { return this.getAttribute('is-recurrence-grid') === 'true'; }
        async load() {
            const f = formValues(this._form);
            const args = [f.startDate || null, f.endDate || null, f.clientPO || null, f.clientRefNo || null, null, null, 0];
            try {
                this.jobs = (this.isRecurrenceGrid ? await api('Job').call('GetRecurringAsync', ...args) : await api('Job').call('GetAsync', ...args, false)) || [];
                this.render();
            } catch (error) { showError(this._table, error); }
        }
        render() {
            const rows = this.jobs.filter(job => !job.isEventSchema);
            this._table.replaceChildren(table(rows, ['jobId', 'clientRefNo', 'clientPO', 'siteName', 'startDate', 'endDate', 'recurrenceRule'], job => [
                el('button', { type: 'button', onclick: () => this.showEdit(job) }, 'Edit'),
                el('button', { type: 'button', onclick: () => raise(this, 'jobdeleted', job.jobId) }, 'Delete'),
                el('button', { type: 'button', onclick: () => this.showClone(job) }, 'Clone'),
                this.isRecurrenceGrid && job.recurrenceRule ? [
                    el('button', { type: 'button', onclick: () => this.removeOccurrence(job) }, 'Remove occurrence'),
                    el('button', { type: 'button', onclick: () => this.occurrenceToJob(job) }, 'Make own job')] : []]));
        }
        // New job: reference numbers from the new-job (or clone-job) data, engineers from the job's assignees.
        async showAdd(generated) {
            const [jobTypes, jobStatuses, contracts, slas, customers, assignees, newJobData] = await Promise.all([api('JobType').call('GetAsync'),
                api('JobStatus').call('GetAsync'), api('Contract').call('GetAllAsync'), api('Sla').call('GetAllAsync'), api('Customer').call('GetAllAsync', null),
                api('Job').call('GetAssigneesForJobAsync'), generated ? null : api('Job').call('AutoGenerateNewJobDataAsync')]);
            generated = generated || (newJobData && newJobData.newJobGeneratedData) || {};
            const sites = await api('Site').call('GetCascadingAsync', (customers || []).map(c => c.customerId), null);
            const form = el('form', { onsubmit: e => {
                e.preventDefault();
                const v = formValues(form);
                raise(this, 'jobadded', [addJobPatch({ JobTypeId: +v.jobTypeId, JobStatusId: +v.jobStatusId, ContractId: v.contractId, SlaId: v.slaId,
                    SiteId: v.siteId, EngineerId: v.engineerId || null, StartDate: v.startDate, EndDate: v.endDate, ClientRefNo: v.clientRefNo, ClientPO: v.clientPO,
                    RecurrenceRule: v.recurrenceRule || null })]);
                this._editor.replaceChildren();
            } }, select('jobTypeId', jobTypes, 'jobTypeId', 'description'), select('jobStatusId', jobStatuses, 'jobStatusId', 'description'),
                select('contractId', contracts, 'contractId', 'contractName'), select('slaId', slas, 'slaId', 'slaName'),
                select('siteId', sites, 'siteId', 'siteName'), select('engineerId', assignees && assignees.engineers, 'engineerId', 'engineerName'),
                input('startDate', 'datetime-local'), input('endDate', 'datetime-local'),
                input('clientRefNo', 'text', generated.clientRefNo), input('clientPO', 'text', generated.clientPO), input('recurrenceRule'), el('button', { type: 'submit' }, 'Add'));
            this._editor.replaceChildren(form);
        }
        async showClone(job) {
            const cloneData = await api('Job').call('AutoGenerateCloneJobDataAsync', job.jobId);
            await this.showAdd((cloneData && cloneData.cloneJobGeneratedData) || {});
        }
        // Edit: a few fields, with the job and its child entities shown as read.
        async showEdit(job) {
            const form = el('form', { onsubmit: e => {
                e.preventDefault();
                const v = formValues(form);
                raise(this, 'jobupdated', [editJobPatch(job.jobId, { ClientRefNo: v.clientRefNo, ClientPO: v.clientPO, OfficeNotes: v.officeNotes })]);
                this._editor.replaceChildren();
            } }, input('clientRefNo', 'text', job.clientRefNo), input('clientPO', 'text', job.clientPO), input('officeNotes', 'text', job.officeNotes),
                el('button', { type: 'submit' }, 'Save'));
            this._editor.replaceChildren(form);
            const detail = await api('Job').call('GetJobByIdWithChildEntitiesAsync', job.jobId);
            if (this._editor.contains(form)) this._editor.append(el('details', {}, el('summary', {}, 'Job with child entities'), el('pre', {}, JSON.stringify(detail && detail.job, null, 1))));
        }
        async removeOccurrence(job) {
            await api('Job').call('RemoveRecurringJobInstanceAsync', job.jobId, job.startDate);
            await this.load();
        }
        async occurrenceToJob(job) {
            const child = { JobTypeId: job.jobTypeId, JobStatusId: job.jobStatusId, ContractId: job.contractId, SlaId: job.slaId, SiteId: job.siteId,
                StartDate: job.startDate, EndDate: job.endDate, ClientRefNo: job.clientRefNo, ClientPO: job.clientPO, RecurrenceParent: job.jobId };
            // The occurrence leaves the series: the parent gets it as a recurrence exception.
            const stamp = new Date(job.startDate.replace(/Z?$/, 'Z')).toISOString().replace(/[-:]|\.\d{3}/g, '');
            const exception = (job.recurrenceException || '') + stamp + ';';
            await api('Job').call('CreateRecurringJobOccurrenceAsync', [addJobPatch(child)], [editJobPatch(job.jobId, { RecurrenceException: exception })]);
            await this.load();
        }
        // Called by the client's JobGrid / JobRecurrenceGrid modules with the back end's results.
        addJobs(jobs) { this.jobs = this.jobs.concat(jobs); this.render(); }
        updateJobs(jobs) { jobs.forEach(job => { const i = this.jobs.findIndex(j => j.jobId === job.jobId); if (i >= 0) this.jobs[i] = job; else this.jobs.push(job); }); this.render(); }
        deleteJob(jobId) { this.jobs = this.jobs.filter(job => job.jobId !== jobId); this.render(); }
    }

    // selrerio-job-scheduler: the jobs of the configured range by day, with the scheduler and tooltip templates from
    // blob storage (the tooltip template is the rows' title) and the job blob configurations.
    class JobScheduler extends JobGrid {
        connectedCallback() { /* starts in configure() */ }
        async configure(configuration) {
            this._configuration = configuration;
            this._table = el('div', { class: 'selrerio-rows' });
            this._editor = el('div', { class: 'selrerio-editor' });
            this._form = el('form', {}, input('startDate', 'date', configuration.startDateUtc.substring(0, 10)), input('endDate', 'date', configuration.endDateUtc.substring(0, 10)));
            const [schedulerTemplate, tooltipTemplate, configurations] = await Promise.all([api('JobBlobConfiguration').call('GetSchedulerTemplateConfigurationAsync'),
                api('JobBlobConfiguration').call('GetTooltipTemplateConfigurationAsync'), api('JobBlobConfiguration').call('GetAllAsync')]);
            this._tooltipTemplate = tooltipTemplate || '';
            this.replaceChildren(el('p', {}, 'View: ' + configuration.viewPreset),
                el('details', {}, el('summary', {}, 'Scheduler template'), el('pre', {}, schedulerTemplate || '')),
                el('details', { open: '' }, el('summary', {}, 'Job blob configurations'), table(configurations, ['description', 'jobSchedulerTemplateBlobUri', 'tooltipTemplateBlobUri'])),
                el('button', { type: 'button', onclick: () => this.showAdd() }, 'New job'), this._editor, this._table);
            const f = formValues(this._form);
            try {
                this.jobs = (await api('Job').call('GetAsync', f.startDate, f.endDate, null, null, null, null, 0, true)) || [];
                this.render();
            } catch (error) { showError(this._table, error); }
        }
        render() {
            super.render();
            this._table.querySelectorAll('tbody tr').forEach(row => row.title = this._tooltipTemplate);
        }
    }

    // selrerio-audit-search: audits of a date range, and the job, asset and ad-hoc audits.
    class AuditSearch extends HTMLElement {
        connectedCallback() {
            if (this._form) return;
            const today = new Date();
            this._form = el('form', { onsubmit: e => { e.preventDefault(); this.load(); } },
                input('startDate', 'date', isoDate(new Date(today.getTime() - 14 * 864e5))), input('endDate', 'date', isoDate(today)),
                select('kind', [{ k: 'GetAsync', t: 'Audits' }, { k: 'GetJobAuditsAsync', t: 'Job audits' }, { k: 'GetAssetAuditsAsync', t: 'Asset audits' },
                    { k: 'GetAdHocAuditsAsync', t: 'Ad-hoc audits' }], 'k', 't'), el('button', { type: 'submit' }, 'Search'));
            this._rows = el('div');
            this.replaceChildren(this._form, this._rows);
        }
        async load() {
            const f = formValues(this._form);
            try {
                const rows = await api('QxAudit').call(f.kind || 'GetAsync', f.startDate || null, f.endDate || null);
                this._rows.replaceChildren(table(rows, Object.keys((rows || [])[0] || {}).slice(0, 8)));
            } catch (error) { showError(this._rows, error); }
        }
    }

    // selrerio-nav-menu: the menu items the client's NavigationMenu module hands it; choosing one raises roottemplatechange.
    class NavMenu extends HTMLElement {
        static get observedAttributes() { return ['version-number']; }
        attributeChangedCallback() { if (this._items) this.items = this._items; }
        set items(items) {
            this._items = items;
            this.replaceChildren(el('span', {}, 'v' + (this.getAttribute('version-number') || '')),
                el('ul', {}, (items || []).map(item => el('li', { class: item.CssClassName || '' },
                    el('a', { href: (item.Url || '').replace(/^\//, ''), onclick: () => raise(this, 'roottemplatechange', item.Url) }, item.Name))),
                    el('li', {}, el('a', { href: 'bff/logout' }, 'Sign out'))));
        }
    }

    // selrerio-permission-group-search: permission groups per area; create, rename, delete.
    class PermissionGroupSearch extends HTMLElement {
        connectedCallback() { if (!this._started) { this._started = true; this.load(); } }
        async load() {
            try {
                const areas = (await api('PermissionGroup').call('GetAsync')) || [];
                this.replaceChildren(...areas.map(area => {
                    const save = (group, method) => api('PermissionGroup').call(method,
                        { permissionGroupType: area.permissionGroupType, permissionGroup: group }).then(() => this.load());
                    const form = el('form', { onsubmit: e => {
                        e.preventDefault();
                        const v = formValues(form);
                        save({ id: '00000000-0000-0000-0000-000000000000', name: v.name, description: v.description,
                            permissionRoleModels: area.availableGroupRoles.filter(r => form.querySelector(`[data-role="${r.id}"]`).checked) }, 'CreateAsync');
                    } }, input('name'), input('description'), area.availableGroupRoles.map(r => el('label', {}, el('input', { type: 'checkbox', 'data-role': r.id }), r.name)),
                        el('button', { type: 'submit' }, 'Create'));
                    return el('section', {}, el('h3', {}, 'Group type ' + area.permissionGroupType),
                        table(area.permissionGroups, ['name', 'description'], group => [
                            el('button', { type: 'button', onclick: () => { const name = prompt('Name', group.name); if (name) save(Object.assign({}, group, { name }), 'UpdateAsync'); } }, 'Rename'),
                            el('button', { type: 'button', onclick: () => save(group, 'DeleteAsync') }, 'Delete')]), form);
                }));
            } catch (error) { showError(this, error); }
        }
    }

    // selrerio-webuser-permissions-grid: web user permissions with their area groups; add and edit.
    class WebUserPermissionsGrid extends HTMLElement {
        connectedCallback() { if (!this._started) { this._started = true; this.load(); } }
        async load() {
            try {
                const groupKinds = ['Job', 'Asset', 'Audit', 'CrmContact', 'System'];
                const [permissions, current, ...groups] = await Promise.all([api('WebUserPermission').call('GetAllAsync'),
                    api('WebUserPermission').call('GetByCurrentWebUserAsync'),
                    ...groupKinds.map(kind => api('Permission' + kind + 'Group').call('GetPermission' + kind + 'GroupsAsync'))]);
                const editor = el('div');
                const showForm = permission => {
                    const form = el('form', { onsubmit: e => {
                        e.preventDefault();
                        const v = formValues(form);
                        const model = Object.assign({}, permission || {}, { webUserPermissionId: permission ? permission.webUserPermissionId : newGuid(), name: v.name, description: v.description });
                        groupKinds.forEach(kind => model['permission' + kind + 'GroupId'] = v['permission' + kind + 'GroupId'] || null);
                        api('WebUserPermission').call(permission ? 'EditAsync' : 'AddAsync', model).then(() => this.load());
                    } }, input('name', 'text', permission && permission.name), input('description', 'text', permission && permission.description),
                        groupKinds.map((kind, i) => select('permission' + kind + 'GroupId', groups[i], Object.keys((groups[i] || [])[0] || {}).find(k => /Id$/.test(k)) || 'id', 'name')),
                        el('button', { type: 'submit' }, permission ? 'Save' : 'Add'));
                    groupKinds.forEach(kind => { const s = form.querySelector(`[name=permission${kind}GroupId]`); if (permission && s) s.value = permission['permission' + kind + 'GroupId'] || ''; });
                    editor.replaceChildren(form);
                };
                this.replaceChildren(el('p', {}, 'Your permission: ' + (current ? current.name : '')),
                    el('button', { type: 'button', onclick: () => showForm(null) }, 'New permission'), editor,
                    table(permissions, ['name', 'description', 'permissionJobGroupId', 'permissionSystemGroupId'], p => el('button', { type: 'button', onclick: () => showForm(p) }, 'Edit')));
            } catch (error) { showError(this, error); }
        }
    }

    customElements.define('selrerio-job-grid', JobGrid);
    customElements.define('selrerio-job-scheduler', JobScheduler);
    customElements.define('selrerio-audit-search', AuditSearch);
    customElements.define('selrerio-nav-menu', NavMenu);
    customElements.define('selrerio-permission-group-search', PermissionGroupSearch);
    customElements.define('selrerio-webuser-permissions-grid', WebUserPermissionsGrid);
})();
