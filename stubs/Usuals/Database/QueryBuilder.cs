// Stand-in for the namespace Usuals.Database.QueryBuilder of the maker's utility library Usuals,
// which no registry serves: IDataModelAbstraction.cs has a using of it and calls nothing in it.
namespace Usuals.Database.QueryBuilder {
}
