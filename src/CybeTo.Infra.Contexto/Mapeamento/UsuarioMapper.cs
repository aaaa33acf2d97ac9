/*
 * Maps the Usuario entity to the USUARIO table for DapperExtensions, binding each property to an
 * upper-case column of the same name.
 */
using CybeTo.Dominio.Entidades;
using DapperExtensions.Mapper;

namespace CybeTo.Infra.Contexto.Mapeamento
{
    public class UsuarioMapper : ClassMapper<Usuario>
    {
        public UsuarioMapper()
        {
            Table("USUARIO");
            // Identity key: the database generates IDUSUARIO, so DapperExtensions leaves it out of
            // inserts and reads the new value back.
            Map(p => p.idUsuario).Column("IDUSUARIO").Key(KeyType.Identity);
            Map(p => p.UsuarioEmail).Column("USUARIOEMAIL");
            Map(p => p.UsuarioSenha).Column("USUARIOSENHA");
            Map(p => p.UsuarioDesde).Column("USUARIODESDE");
            Map(p => p.UsuarioAtivo).Column("USUARIOATIVO");
            Map(p => p.UsuarioExcluido).Column("USUARIOEXCLUIDO");
            Map(p => p.UsuarioDataExclusao).Column("USUARIODATAEXCLUSAO");
            Map(p => p.UsuarioNome).Column("USUARIONOME");
            Map(p => p.UsuarioWhatsApp).Column("USUARIOWHATSAPP");
            Map(p => p.UsuarioFoto).Column("USUARIOFOTO");
            Map(p => p.UsuarioMensagem).Column("USUARIOMENSAGEM");
        }
    }
}
