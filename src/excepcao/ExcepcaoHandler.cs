/*
 * Translates raw error text from login, sender-id requests, SMS sending, voucher top-ups and
 * account lookups into Portuguese messages for the user. Each static method tests the text with
 * ordered substring checks and returns the message of the first match, so earlier checks win when
 * several phrases appear. Unmatched text is returned as is for login and wrapped in a generic
 * retry message elsewhere. No state is kept between calls.
 */
using System;
using System.Linq;

namespace BralaVan.excepcao
{
    class ExcepcaoHandler
    {
        //Trata as mensagem de errao de login, caso tenha encontrado o erro trata mensagem
        public static String tratarMensagemDeErroDeLogin(String erro)
        {
            // String.Contains is case-sensitive and ordinal, so a phrase must match the incoming
            // text exactly, including case; a null erro throws NullReferenceException here, as in
            // every method below.
            if (erro.Contains("Invalid credentials"))
            {
                return "Utilizador ou palavra-passe inválida";
            }
            else if (erro.Contains("Username is required"))
            {
                return "Informe o utilizador";
            }
            else if (erro.Contains("Invalid username"))
            {
                return "Utilizador inválido";
            }
            else if (erro.Contains("A password is required"))
            {
                return "Informe a palavra-passe";
            }
            else if (erro.Contains("This user is locked out."))
            {
                return "Esse utilizador está com a conta bloqueada";
            }
            else
                return erro;
        }
        //Trata as mensagem de errao do fentazoId, caso tenha encontrado o erro trata mensagem
        public static String tratarMensagemDeErroDeFentazoId(String erro)
        {

            // Checks run in order, so "Sender X is already in use" gives the ownership message
            // rather than the sender prompt, and text naming both reason and sender gives the
            // reason prompt.
            if (erro.Contains("is already in use"))
            {
                return "O Sender Id que requisitou já pertence a um utilizador";
            }
            else if (erro.Contains("reason"))
            {
                return "Informe o motivo da requisição";

            }
            else if (erro.Contains("sender"))
            {
                return "Informe o Sender Id que pretende requisitar";
            }else
                return "Ocorreu um erro durante a requisição:"+erro+"\n\nPor favor, tente mais tarde.";

        }
        //Trata as mensagem de errao doenvio do sms, caso tenha encontrado o erro trata mensagem
        public static String tratarMensagemDeErroDeSms(String erro)
        {

            // Two different phrasings, one about an invalid recipient and one about a missing
            // recipient, produce the same plural message.
            if (erro.Contains("Existe um ou mais destinatário inválido") || erro.Contains("O destinatario deve ser informado"))
            {
                return "Existem um ou mais destinatários inválidos";
            }
            else if(erro.Contains("Sem créditos"))
            {
                return "Saldo insuficiente";
            }
            else if(erro.Contains("no recipients"))
            {
                return "Sem destinatário";
            }
            else if (erro.Contains("no recipients"))
            {
                return "Informe a coluna dos destinatários da mensagem";
            }else if (erro.Contains("invalid schedule"))
            {
                return ("A data/Hora do agendamento está inválida.\nA data/hora do agendamento deve ser superior a data/hora actual e não pode exceder de hoje a 7 dias");
            }else if (erro.Contains("Message not sent. Exceeded the maximum allowed"))
            {
                return ("Excedeu o tamanho máximo de caracteres (670 - SMS Com caracter especial; e 1530 - SMS sem caracter especial)");
            }
            else if (erro.Contains("No data found"))
            {
                return ("Sem registos");
            }
            else
                return "Ocorreu um erro durante a requisição:" + erro + "\n\nPor favor, tente mais tarde.";
        }//Trata as mensagem de errao do envio de credito, caso tenha encontrado o erro trata mensagem
        public static String tratarMensagemDeErroDeCredito(String erro)
        {

            // Three phrasings all become the invalid-code message, so a missing resource reads the
            // same to the user as a bad voucher.
            if (erro.Contains("Invalid voucher") || erro.Contains("Resource not found") || erro.Contains("voucher not found"))
            {
                return "Código da recarga inválido";
            }
            else if (erro.Contains("is expired"))
            {
                return "O código da recarga expirou";

            }
            else if (erro.Contains("was already used"))
            {
                return "Esse código da recarga já foi utilizado";

            }
            else if (erro.Contains("voucher is required"))
            {
                return "Informe o código da recarga";

            }
            else if (erro.Contains("Unavailable"))
            {
                return "Indisponível";

            }
            else
                return "Ocorreu um erro durante a requisição:" + erro + "\n\nPor favor, tente mais tarde.";
        }
        //Trata as mensagem de errao da conta, caso tenha encontrado o erro trata mensagem
        public static String tratarMensagemDeErroDeConta(String erro)
        {

            // Only a missing user gets its own message; every other account error goes to the
            // generic fallback.
            if (erro.Contains("User not found"))
            {
                return "Utilizador não encontrado";
            }
            else
                return "Ocorreu um erro durante a requisição:" + erro + "\n\nPor favor, tente mais tarde.";

        }
    }
}
