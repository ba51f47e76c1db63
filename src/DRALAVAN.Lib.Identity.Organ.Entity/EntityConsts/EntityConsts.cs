/*
 * Declares an empty class with an empty primary constructor and no members.
 */
using DRALAVAN.Lib.Identity.Shared;
namespace DRALAVAN.Lib.Identity.Organ.Entity;

public class EntityConsts(){
}
