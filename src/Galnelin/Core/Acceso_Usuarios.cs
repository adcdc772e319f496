// El espacio de nombres del acceso de usuarios del ERP: el monitor solo lo importa.
namespace Galnelin.Core.Acceso_Usuarios
{
}
