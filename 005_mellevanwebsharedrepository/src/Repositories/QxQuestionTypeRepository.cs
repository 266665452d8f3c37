/*
 * Reads question types from the app data connection: all of them with their control type loaded
 * alongside, one by id, or the one whose TypeName is "Asset". Single lookups return null when no
 * row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LinqToDB;

using mellevan.web.shared.repository.DataConnections.Interfaces;
using mellevan.shared.repositories.models;
using mellevan.web.shared.repository.Repositories.Interfaces;

namespace mellevan.web.shared.repository.Repositories
{
    public class QxQuestionTypeRepository : BaseAppRepository<QxQuestionType>, IQxQuestionTypeRepository
    {
        public QxQuestionTypeRepository( IAppDataConnection appDataConnection ) : base( appDataConnection ) { }

        #region Get Data

        /// <summary>
        /// LoadWith fills each type's QxQuestionControlType in the same query, so callers can read
        /// it without a further load.
        /// </summary>
        public async Task<IList<QxQuestionType>> GetAllAsync() =>
            await _appDataConnection.QxQuestionTypes.LoadWith( x => x.QxQuestionControlType ).ToListAsync();

        public async Task<QxQuestionType> GetByIdAsync( Guid id ) =>
            await _appDataConnection.QxQuestionTypes.FirstOrDefaultAsync( questionType => questionType.QuestionTypeID == id );

        public async Task<QxQuestionType> GetAssetQuestionTypeAsync() =>
            await _appDataConnection.QxQuestionTypes.FirstOrDefaultAsync( questionType => questionType.TypeName.Equals( "Asset" ) );

        #endregion
    }
}
