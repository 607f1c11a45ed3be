using System.Linq.Expressions;
using Autofac;
using GarmeRen.Common;
using GarmeRen.DataTypes;
using Sporty.Shared.Common;
using Sporty.Shared.Components;
using Sporty.Shared.Dal;
using Sporty.Shared.Dal.PersistenceModels.Officials;
using Sporty.Shared.Di;
using Sporty.Shared.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sporty.Shared.Pages.Officials
{
    public partial class GamesPage : IPage
    {
    }
}
