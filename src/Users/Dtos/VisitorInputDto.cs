using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Polpware.ComponentModel.DataAnnotations.Validators;

namespace Beltelio.FormSubmission.Users.Dtos
{
    // Publication-based user entity
    public class VisitorInputDto
    {
        /// <summary>
        /// The fake user id
        /// </summary>
        // for backward compalibility, when we wanted to hook up with application user
        public Guid? CreatorId { get; set; }

        /// <summary>
        /// Required does nothing on a non-nullable Guid; NotEmpty is what rejects Guid.Empty.
        /// </summary>
        [Required]
        [NotEmpty]
        public Guid PubDoi { get; set; } // type info for the user
        
        // Both user-defined and tenant-predefined properties for the user
        [HasSomeMember]
        public Dictionary<string, object> FormData { get; set; }

        /// <summary>
        /// FormData starts out empty so that it is never null, and HasSomeMember then makes the
        /// caller supply at least one entry.
        /// </summary>
        public VisitorInputDto()
        {
            FormData = new Dictionary<string, object>();
        }
    }
}
