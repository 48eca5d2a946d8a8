using System.ComponentModel.DataAnnotations;

namespace NormeVan
{
    public class ATBasePoco
    {
        [Display(AutoGenerateField = false)]
        public DomainServiceBoxOffice.BoxOfficeDomainServices BoxOfficeService { get { return Singletons.BoxOfficeServiceInstance; } }

        [Display(AutoGenerateField = false)]
        public Model.ClientMember Member { get { return Singletons.MemberInstance; } }

        [Display(AutoGenerateField = false)]
        public Model.AccountEnt Account { get { return Singletons.AccountInstance; } }

        [Display(AutoGenerateField = false)]
        protected BoxOfficeManager BoxOfficeManager { get { return Singletons.BoxOfficeManagerInstance; } }
    }
}
