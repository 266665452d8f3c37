using Microsoft.AspNetCore.JsonPatch;
using Microsoft.AspNetCore.JsonPatch.Operations;
using mellevan.web.shared.models.Attributes;
using mellevan.web.shared.models.JsonPatchDocument;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.repository.Extensions;
using mellevan.web.shared.repository.Services.Interfaces;
using Newtonsoft.Json;
using System.Linq;
using System.Reflection;

namespace mellevan.web.shared.repository.Services;
/// <summary>
/// Turns incoming change lists into patch documents for a model type, dropping changes aimed at
/// ignored or unknown top-level properties.
/// </summary>
public class JsonPatchDocumentService : IJsonPatchDocumentService
{
    /// <summary>
    /// Creates a JsonPatchDocumnet for a Model with the EntityOperationModel's Operations
    /// </summary>
    /// <typeparam name="TModel">The model type which the JsonPatchDocument will be created for</typeparam>
    /// <param name="entityOperationModel">The EntityOperationModel to create the JsonPatchDocument from</param>
    /// <returns>Returns a JsonPatchDocument of the model from the given EntityOperationModel's Operations</returns>
    public JsonPatchDocument<TModel> CreateJsonPatchDocument<TModel>(EntityOperationModel entityOperationModel)
        where TModel : class
    {
        var jsonPatchDocument = new JsonPatchDocument<TModel>();
        // Only public instance properties are returned here, so changes to non-public members
        // count as unknown and are dropped.
        PropertyInfo[] modelProperties = typeof(TModel).GetProperties();

        if (entityOperationModel != null && entityOperationModel.operations.Any())
        {
            // Operations are built first and filtered afterwards, so the cleanse step sees every
            // change in its original order.
            List<Operation<TModel>> jsonPatchDocumentOperations = CreatePatchOperations<TModel>(entityOperationModel);

            if (jsonPatchDocumentOperations.Any())
            {
                //Remove any invalid JsonPatchDocumentOperations
                CleanseJsonPatchDocumentOperations(jsonPatchDocumentOperations, modelProperties);

                if (jsonPatchDocumentOperations.Any())
                {
                    //Add the operations to the jsonPatchDocument
                    foreach (var jsonPatchDocumentOperation in jsonPatchDocumentOperations)
                    {
                        jsonPatchDocument.Operations.Add(jsonPatchDocumentOperation);
                    }
                }
            }
        }

        return jsonPatchDocument;
    }

    /// <summary>
    /// Creates a collection of JsonPatchDocumentOperations for a model from the EntityOperationModel's Operations
    /// </summary>
    /// <typeparam name="TModel">The model type which the JsonPatchDocumentOperations will be created for</typeparam>
    /// <param name="entityOperationModel">The EntityOperationModel to create the JsonPatchDocumentOperations from</param>
    /// <returns>Returns a collection of JsonPatchDocumentOperations for a model from the EntityOperationModel's Operations</returns>
    public List<Operation<TModel>> CreatePatchOperations<TModel>(EntityOperationModel entityOperationModel)
        where TModel : class
    {
        List<Operation<TModel>> jsonPatchDocumentOperations = new List<Operation<TModel>>();

        if (entityOperationModel != null && entityOperationModel.operations.Any())
        {
            // String values are parsed as JSON where possible, so objects and arrays reach the
            // patch as structured values rather than raw text.
            jsonPatchDocumentOperations = entityOperationModel.operations.Select(change => new Operation<TModel>
            {
                op = change.op,
                from = change.from,
                path = change.path,
                value = change.stringValue.TryParseAsJson()
            }).ToList();
        }

        return jsonPatchDocumentOperations;
    }

    /// <summary>
    /// Gets the value from the EntityOperationModel's add operation which has a path equal to `/`
    /// </summary>
    /// <typeparam name="TModel">The model type which the added value will be returned as</typeparam>
    /// <param name="entityOperationModel">The EntityOperationModel to get the added value from</param>
    /// <returns>The value in the EntityOperationModel's add operation which has a path equal to `/` as a given model type</returns>
    /// <exception cref="NullReferenceException">"The `addOperation` for {Type of model} cannot be found"</exception>
    /// <exception cref="NullReferenceException">"The `addOperation` for {Type of model} has no value"</exception>
    public TModel GetOperationValue<TModel>(EntityOperationModel entityOperationModel) where TModel : class
    {
        // Only the first whole-document add is used; any further add operations on "/" are ignored
        // here.
        var addOperation = entityOperationModel.operations.FirstOrDefault(operation =>
            operation.op.Equals("add", StringComparison.OrdinalIgnoreCase)
            && operation.path.Equals("/", StringComparison.OrdinalIgnoreCase));

        if (addOperation == null)
        {
            throw new NullReferenceException($"The `addOperation` for {typeof(TModel)} cannot be found");
        }

        if (string.IsNullOrWhiteSpace(addOperation.stringValue))
        {
            throw new NullReferenceException($"The `addOperation` for {typeof(TModel)} has no value");
        }

        // The raw string is deserialized, not the parsed value, so the string must hold a JSON
        // object of the model's shape.
        return JsonConvert.DeserializeObject<TModel>(addOperation.stringValue);
    }

    /// <summary>
    /// Checks if the EntityOperationModel has any operations
    /// </summary>
    /// <param name="entityOperationModel">The EntityOperationModel to check</param>
    /// <returns>True if the given EntityOperationModel contains operations otherwise false.</returns>
    public bool HasOperations(EntityOperationModel entityOperationModel)
    {
        if (entityOperationModel == null || !entityOperationModel.operations.Any())
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if any of the EntityOperationModels has any operations
    /// </summary>
    /// <param name="entityOperationModels">The EntityOperationModels to check</param>
    /// <returns>True if any of the given EntityOperationModels contains operations otherwise false.</returns>
    public bool HasOperations(List<EntityOperationModel> entityOperationModels)
    {
        // Returns false when the list is null or empty, or when every entry has an empty
        // operations list.
        if (entityOperationModels == null || !entityOperationModels.Any() || 
            !entityOperationModels.Any(entity => entity.operations.Any()))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Checks if a EntityOperationModel has a operation which has a `add` op and a `/` path.
    /// </summary>
    /// <param name="entityOperationModel">The EntityOperationModel to check if it has a `add` op and a `/` path</param>
    /// <returns>True if a has a operation which has a `add` op and a `/` path otherwise false.</returns>
    public bool IsAddOperation(EntityOperationModel entityOperationModel)
    {
        // Only a whole-document add on "/" counts; adds to individual properties do not make this
        // true.
        var isAddOperation = entityOperationModel.operations.Any(operation =>
        operation.op.Equals("add", StringComparison.OrdinalIgnoreCase)
        && operation.path.Equals("/", StringComparison.OrdinalIgnoreCase));

        return isAddOperation;
    }

    /// <summary>
    /// Checks if a EntityOperationModel has a operation which has a `remove` op and a `/` path.
    /// </summary>
    /// <param name="entityOperationModel">The EntityOperationModel to check if it has a `remove` op and a `/` path</param>
    /// <returns>True if a has a operation which has a `remove` op and a `/` path otherwise false.</returns>
    public bool IsRemoveOperation(EntityOperationModel entityOperationModel)
    {
        // Only a whole-document remove on "/" counts; removing a single property does not make
        // this true.
        var isRemoveOperation = entityOperationModel.operations.Any(operation =>
        operation.op.Equals("remove", StringComparison.OrdinalIgnoreCase)
        && operation.path.Equals("/", StringComparison.OrdinalIgnoreCase));

        return isRemoveOperation;
    }

    /// <summary>
    /// Gets the model from the given JobPatchOperationModel's JsonPatchDocumentOperations
    /// </summary>
    /// <typeparam name="TModel">The model type to create and return</typeparam>
    /// <param name="jobPatchOperationModels">The patch operations of which the model will be created from</param>
    /// <returns>A model with properties populated from the `JsonPatchdocumentOperations` given.</returns>
    public TModel GetModelFromOperations<TModel>(IList<JobPatchOperationModel> jobPatchOperationModels) where TModel : class, new()
    {
        // Only the first job's operations are used; later entries in the list are ignored and an
        // empty list throws.
        var entityOperationsModel = jobPatchOperationModels.First().job;
        JsonPatchDocument<TModel> jsonPatchDocument = this.CreateJsonPatchDocument<TModel>(entityOperationsModel);
        TModel model = new TModel();
        // Applying the cleansed patch to a fresh instance keeps ignored and unknown properties at
        // their defaults.
        jsonPatchDocument.ApplyTo(model);

        // A job built from changes always leaves with a non-empty id, so an add that omits the id
        // still gets one.
        if(typeof(JobModel) == typeof(TModel)) {
            var jobModel = (JobModel)(object)model;
            if(jobModel.JobId == Guid.Empty) {
                jobModel.JobId = Guid.NewGuid();
            }
        }

        return model;
    }

    /// <summary>
    /// Removes any invalid JsonPatchDocument operations from a collection of JsonPatchDocument operations for a certain type
    /// </summary>
    /// <typeparam name="TModel">The type defines the type of collection of JsonPatchOperations</typeparam>
    /// <param name="jsonPatchDocumentOperations">The collection of JsonPatchDocument operations to be cleansed from invalid operations</param>
    /// <param name="modelProperties">The properties of type of the collection of JsonPatchDocument operations</param>
    /// <remarks>
    /// JsonPatchDocumentOperations which are removed are those top-level operations which have the following: 
    /// - Any patch operation path with a property defined as a model property attributed with JsonPatchOperationIgnoreAttribute
    /// - Any patch operation path with a property which if not defined in the model type
    /// </remarks>
    private void CleanseJsonPatchDocumentOperations<TModel>(List<Operation<TModel>> jsonPatchDocumentOperations, PropertyInfo[] modelProperties) where TModel : class
    {
        // Removal happens in place on the caller's list, so the index must be adjusted after each
        // removal.
        for (var i = 0; i < jsonPatchDocumentOperations.Count; i++)
        {

            // Top-level paths such as "/Name" are fully checked; nested paths like "/Address/City"
            // are only dropped when their first segment names an ignored property.
            var operationPath = jsonPatchDocumentOperations[i].path;
            if (operationPath.Count(character => character == '/') <= 1
                ? CanRemoveModelPropertyOperation(jsonPatchDocumentOperations[i], modelProperties)
                : modelProperties.Any(prop => prop.Name.Equals(operationPath.Split('/')[1], StringComparison.OrdinalIgnoreCase)
                    && Attribute.IsDefined(prop, typeof(JsonPatchOperationIgnoreAttribute))))
            {
                jsonPatchDocumentOperations.RemoveAt(i);
                // Steps back one so the element that moved into the removed slot is checked on the
                // next pass.
                i = i - 1;
            }
        }
    }

    /// <summary>
    /// Checks if a models property has a JsonPatchOperationIgnoreAttribute or is not defined in the model, then the JsonPatchDocument operation
    /// removes the operation for that property.
    /// </summary>
    /// <typeparam name="TModel">The type defines the type which the JsonPatchDocument operation is for</typeparam>
    /// <param name="jsonPatchDocumentOperation">The JsonPatchDocument operation to check if it can removed</param>
    /// <param name="modelProperties">A collection of properties of the model which the JsonPatchOperation is for</param>
    /// <returns>True if a models property has a JsonPatchOperationIgnoreAttribute or is not defined in the model then the JsonPatchDocument operation
    /// removes the operation for that property otherwise false.</returns>
    private bool CanRemoveModelPropertyOperation<TModel>(Operation<TModel> jsonPatchDocumentOperation, PropertyInfo[] modelProperties) where TModel : class
    {
        // Drops the leading slash so "/Name" becomes "Name"; a path of "/" becomes empty.
        string propertyName = jsonPatchDocumentOperation.path.Remove(0, 1);

        if (propertyName.Equals(string.Empty))
        {           
            // Whole-document add and remove on "/" are kept, since IsAddOperation and
            // IsRemoveOperation depend on them; any other op on "/" falls through and is dropped
            // as unknown.
            if (jsonPatchDocumentOperation.op.Equals("add", StringComparison.OrdinalIgnoreCase) 
                || jsonPatchDocumentOperation.op.Equals("remove", StringComparison.OrdinalIgnoreCase)
            )
            {
                return false;
            }
        }

        // Property matching ignores case, so "/name" and "/Name" refer to the same property.
        var typeProperty = modelProperties.FirstOrDefault(prop => prop.Name.Equals(propertyName, StringComparison.OrdinalIgnoreCase));

        if (typeProperty == null)
        {
            return true;
        }

        // Properties marked with JsonPatchOperationIgnoreAttribute can never be changed through a
        // patch.
        if (Attribute.IsDefined(typeProperty, typeof(JsonPatchOperationIgnoreAttribute)))
        {
            return true;
        }

        return false;
    }
}
