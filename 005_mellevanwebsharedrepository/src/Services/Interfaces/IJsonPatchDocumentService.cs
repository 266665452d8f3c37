using Microsoft.AspNetCore.JsonPatch;
using Microsoft.AspNetCore.JsonPatch.Operations;
using mellevan.web.shared.models.Jobs;
using mellevan.web.shared.models.JsonPatchDocument;

namespace mellevan.web.shared.repository.Services.Interfaces;

/// <summary>
/// Turns EntityOperationModel operation data into JsonPatch documents, patch operations or typed
/// models. CreateJsonPatchDocument yields a document to apply in one go, while
/// CreatePatchOperations yields the bare operations so they can be kept and replayed locally across
/// several job updates. The list form of HasOperations is true when at least one model holds an
/// operation, so callers can skip a write when nothing changed. IsAddOperation and
/// IsRemoveOperation decide whether a child record is inserted or deleted rather than edited.
/// GetModelFromOperations needs a public parameterless TModel because it builds the model from
/// nothing before filling in the operation values.
/// </summary>
public interface IJsonPatchDocumentService
{
    /// <summary>
    /// The method will take in the JsonPatch operations information and generate the <see cref="JsonPatchDocument{TModel}" />
    /// used for updating the models specified.
    /// </summary>
    /// <param name="entityOperationModel">The <see cref="entityOperationModel" /> contains the operations information.</param>
    JsonPatchDocument<TModel> CreateJsonPatchDocument<TModel>(EntityOperationModel entityOperationModel) where TModel : class;

    /// <summary>
    /// The method will record the JsonPatch operations information and generate the <see cref="Operation{TModel}" />
    /// used for updating the models specified. The is used for updating local information for multiple job updates.
    /// </summary>
    /// <param name="entityOperationModel">The <see cref="entityOperationModel" /> contains the operations information.</param>
    List<Operation<TModel>> CreatePatchOperations<TModel>(EntityOperationModel entityOperationModel) where TModel : class;

    /// <summary>
    /// The method check to see if <see cref="EntityOperationModel" /> has any operations.
    /// </summary>
    /// <param name="entityOperationModel">The <see cref="entityOperationModel" /> contains the operations information.</param>
    bool HasOperations(EntityOperationModel entityOperationModel);

    /// <summary>
    /// The method will check if any of the <see cref="EntityOperationModel" /> has any operations.
    /// </summary>
    /// <param name="entityOperationModels">The <see cref="EntityOperationModel" /> list that contains the operations information.</param>
    bool HasOperations(List<EntityOperationModel> entityOperationModels);

    /// <summary>
    /// The method will check if the <see cref="EntityOperationModel" /> is setup for an add operation.
    /// </summary>
    /// <param name="entityOperationModel">The entityOperationModel contains the operations information.</param>
    bool IsAddOperation(EntityOperationModel entityOperationModel);

    /// <summary>
    /// The method will check if the <see cref="EntityOperationModel" /> is setup for a remove operation.
    /// </summary>
    /// <param name="entityOperationModel">The entityOperationModel contains the operations information.</param>
    bool IsRemoveOperation(EntityOperationModel entityOperationModel);

    /// <summary>
    /// The method will generate the TModel information based on the operations provided. Useful for reading the operation
    /// values.
    /// </summary>
    /// <param name="jobPatchOperationModels">The operations for the job.</param>
    /// <typeparam name="TModel">The model to be generated.</typeparam>
    TModel GetModelFromOperations<TModel>(IList<JobPatchOperationModel> jobPatchOperationModels) where TModel : class, new();

    /// <summary>
    /// The method will generate the TModel information based on the operation provided. Useful for reading the operation
    /// values.
    /// </summary>
    /// <param name="entityOperationModel">The operation for the job.</param>
    /// <typeparam name="TModel">The model to be generated.</typeparam>
    TModel GetOperationValue<TModel>(EntityOperationModel entityOperationModel) where TModel : class;
}
