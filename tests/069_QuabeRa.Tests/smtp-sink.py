# The tests' local SMTP server: takes mail on 127.0.0.1:25 and files each message once into the made-up user
# mailclerk's mailbox through dovecot-lda (the dovecot configuration is the first argument), where the IMAP and POP3
# servers read it. AUTH PLAIN/LOGIN is offered without TLS and takes mailclerk's password; mail without AUTH is taken too.
import subprocess
import sys
import threading

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

CONF = sys.argv[1]
USER, PASSWORD = b"mailclerk", b"mailclerk-local"


def authenticate(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=auth_data.login == USER and auth_data.password == PASSWORD)


class Deliver:
    async def handle_DATA(self, server, session, envelope):
        lda = subprocess.run(["/usr/lib/dovecot/dovecot-lda", "-c", CONF, "-d", USER.decode(),
                              "-f", envelope.mail_from or "MAILER-DAEMON"], input=envelope.original_content)
        return "250 Message accepted for delivery" if lda.returncode == 0 else "451 Delivery failed"


controller = Controller(Deliver(), hostname="127.0.0.1", port=25, authenticator=authenticate,
                        auth_require_tls=False)
controller.start()
threading.Event().wait()
