#!/usr/bin/python3
"""Stand-in for the mail server that the program's e-mail dialog sends through: Debian's aiosmtpd
on 127.0.0.1 with STARTTLS and AUTH. It accepts only the given user name and password and stores
each message it receives in the given Maildir folder.

Usage: smtp-server.py PORT USER PASSWORD MAILDIR CERT.pem KEY.pem
"""
import mailbox
import ssl
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword

port, user, password, maildir, cert, key = sys.argv[1:7]


class Handler:
    async def handle_DATA(self, server, session, envelope):
        mailbox.Maildir(maildir).add(envelope.original_content or envelope.content)
        return "250 Message accepted"


def authenticate(server, session, envelope, mechanism, auth_data):
    ok = (isinstance(auth_data, LoginPassword) and auth_data.login.decode() == user
          and auth_data.password.decode() == password)
    return AuthResult(success=ok, handled=False)


# Mono's TLS client and OpenSSL 3's default security level share no signature algorithm.
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.set_ciphers("DEFAULT:@SECLEVEL=0")
context.minimum_version = ssl.TLSVersion.TLSv1
context.load_cert_chain(cert, key)

controller = Controller(Handler(), hostname="127.0.0.1", port=int(port), tls_context=context,
                        require_starttls=True, authenticator=authenticate, auth_require_tls=True)
controller.start()
print("SMTP server on 127.0.0.1:%s" % port, flush=True)
try:
    while True:
        time.sleep(3600)
finally:
    controller.stop()
